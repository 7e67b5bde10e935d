#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Shows the report layouts: the templates (.frx) in the Reports folder beside the program
    /// that the reports print with, by name.
    /// </summary>
    public partial class ReportsLayoutDialog : ThemedForm
    {
        public ReportsLayoutDialog()
        {
            InitializeComponent();
        }

        private void ReportsLayoutDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("REPORTS_OPTIONS", "Report Layouts");
            DirectoryInfo reports = new DirectoryInfo(Path.Combine(CUtility.ApplicationDirectory.FullName, "Reports"));
            if (reports.Exists)
            {
                lstLayouts.Items.AddRange(reports.GetFiles("*.frx").Select(f => Path.GetFileNameWithoutExtension(f.Name)).OrderBy(n => n).ToArray());
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
