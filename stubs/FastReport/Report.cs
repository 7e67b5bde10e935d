// Stand-in: the FastReport report engine, which is not served here. A report holds the template it
// loads, the data registered with it and its parameters; Print writes all of it as plain text to a
// file in the Printouts folder beside the program, standing in for a printer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using FastReport.Data;

namespace FastReport
{
    public class Report : IDisposable
    {
        private readonly Dictionary<string, object> m_Parameters = new Dictionary<string, object>();

        public string FileName { get; set; }
        public ReportDictionary Dictionary { get; } = new ReportDictionary();
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>
        /// Loads the template; the file must exist.
        /// </summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("Report template not found.", fileName);
            }
            FileName = fileName;
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                RegisterData(table, table.TableName);
            }
        }

        public void RegisterData(object data, string name)
        {
            Dictionary.DataSources.RemoveAll(d => d.Name == name);
            Dictionary.DataSources.Add(new DataSourceBase(name, data));
        }

        public void SetParameterValue(string name, object value)
        {
            m_Parameters[name] = value;
        }

        public object GetParameterValue(string name)
        {
            return m_Parameters.TryGetValue(name, out object value) ? value : null;
        }

        /// <summary>
        /// Writes the report to Printouts/&lt;report&gt;-&lt;time&gt;.txt and gives the file's path.
        /// </summary>
        public string Print()
        {
            string name = Path.GetFileNameWithoutExtension(FileName ?? "Report");
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + name);
            foreach (KeyValuePair<string, object> parameter in m_Parameters.OrderBy(p => p.Key))
            {
                text.AppendLine(string.Format("{0} = {1}", parameter.Key, parameter.Value));
            }
            foreach (DataSourceBase source in Dictionary.DataSources.Where(d => d.Enabled))
            {
                text.AppendLine("[" + source.Name + "]");
                foreach (string row in source.Rows())
                {
                    text.AppendLine(row);
                }
            }
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, string.Format("{0}-{1:yyyyMMddHHmmssfff}.txt", name, DateTime.Now));
            File.WriteAllText(path, text.ToString());
            return path;
        }

        public void Dispose()
        {
        }
    }

    public class ReportDictionary
    {
        public List<DataSourceBase> DataSources { get; } = new List<DataSourceBase>();
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; }
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        private readonly object m_Data;

        public DataSourceBase(string name, object data)
        {
            Name = name;
            m_Data = data;
        }

        public string Name { get; }
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Each row as its values joined by tabs; an image (bytes) as its Base64 text.
        /// </summary>
        public IEnumerable<string> Rows()
        {
            if (m_Data is DataTable table)
            {
                return table.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray.Select(v => (v is byte[] bytes) ? Convert.ToBase64String(bytes) : v)));
            }
            return ((m_Data as IEnumerable) ?? new object[0]).Cast<object>().Select(o => Convert.ToString(o));
        }
    }
}
