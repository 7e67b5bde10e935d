using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.LinkedPOS;
using ElteRio.Windows;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// What a report run showed: the report window's title and rows, the messages, and the
    /// printouts made while it ran.
    /// </summary>
    internal class ReportRun
    {
        public string Title;
        public DataRow[] Rows;
        public string[] Messages;
        public string[] Printouts;
        public string[] Before;

        /// <summary>
        /// The printout of the report; one printed on a thread of its own is waited for.
        /// </summary>
        public string Printout(string _Report)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            for (int wait = 0; (wait < 50) && !Printouts.Any(p => Path.GetFileName(p).StartsWith(_Report + "-")); wait++)
            {
                System.Threading.Thread.Sleep(100);
                Printouts = Directory.GetFiles(folder).Except(Before).ToArray();
            }
            return File.ReadAllText(Printouts.Single(p => Path.GetFileName(p).StartsWith(_Report + "-")));
        }

        public string[] Column(string _Name)
        {
            return Rows.Select(r => Convert.ToString(r[_Name])).ToArray();
        }

        public decimal[] Amounts(string _Name)
        {
            return Rows.Select(r => Convert.ToDecimal(r[_Name])).ToArray();
        }
    }

    /// <summary>
    /// Runs the reports of the main windows' menus as a user would.
    /// </summary>
    internal static class ReportDriver
    {
        /// <summary>
        /// Runs the menu handler of the window (from a menu item of that text) as a user would:
        /// each dialog it opens goes to _OnDialog, else is answered OK; the report window's rows
        /// are read and its Print button pressed; message boxes are answered OK.
        /// </summary>
        internal static ReportRun RunReport(Form _Window, string _Handler, Action<Form> _OnDialog = null)
        {
            ReportRun run = new ReportRun();
            string printouts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            Directory.CreateDirectory(printouts);
            string[] before = run.Before = Directory.GetFiles(printouts);
            Exception failure = null;
            run.Messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible || (form is WaitDialog))
                {
                    return false;
                }
                Action act;
                if (form == _Window)
                {
                    act = () =>
                    {
                        form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new ToolStripMenuItem(_Handler), EventArgs.Empty });
                        MainWindowTests.CloseWindow(form);
                    };
                }
                else if (form is ReportDataWindow report)
                {
                    act = () =>
                    {
                        run.Title = report.ReportTitle;
                        run.Rows = UiDriver.Field<DataGridView>(report, "dgvReportData").Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
                        UiDriver.Field<Button>(report, "btnPrint").PerformClick();
                        report.Close();
                    };
                }
                else
                {
                    act = () => (_OnDialog ?? PressOK)(form);
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        act();
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                        MainWindowTests.CloseWindow(form);
                    }
                }));
                return true;
            }, answer: text => DialogResult.OK).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            run.Printouts = Directory.GetFiles(printouts).Except(before).ToArray();
            return run;
        }

        internal static void PressOK(Form _Dialog)
        {
            UiDriver.Field<ButtonEx>(_Dialog, "btnOK").PerformClick();
        }
    }
}
