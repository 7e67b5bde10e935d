#region

using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

#endregion

namespace ElteRio.Common
{
    public static class CFileUtility
    {
        /// <summary>
        /// The JSON object of a file, or null when there is no such file.
        /// </summary>
        public static dynamic OpenDynamic(string path)
        {
            return File.Exists(path) ? JObject.Parse(File.ReadAllText(path)) : null;
        }

        public static void Save(string path, object content)
        {
            File.WriteAllText(path, (content as string) ?? JsonConvert.SerializeObject(content, Formatting.Indented));
        }
    }
}
