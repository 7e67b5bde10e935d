#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The database settings: the connection of DbConnectionDialog, the head office's website,
    /// this program's office and the automatic backup (whether, where, when). Backup Now writes a
    /// backup to the backup directory at once and shows its progress.
    /// </summary>
    public class DbSettingsDialog : DbConnectionDialog
    {
        protected readonly TextBoxField fldHeadOfficeWebsite = new TextBoxField { _LabelText = "HEAD_OFFICE_WEBSITE", Dock = DockStyle.Top };
        protected readonly ComboBoxInt32ValueField cmbOffice = new ComboBoxInt32ValueField { _LabelText = "OFFICE", Dock = DockStyle.Top };
        protected readonly CheckBoxEx chkAutoBackup = new CheckBoxEx { Dock = DockStyle.Top, Height = 30 };
        protected readonly TextBoxField fldBackupDirectory = new TextBoxField { _LabelText = "BACKUP_DIRECTORY", Dock = DockStyle.Top };
        protected readonly ComboBoxInt32ValueField cmbBackupSchedule = new ComboBoxInt32ValueField { _LabelText = "BACKUP_SCHEDULE", Dock = DockStyle.Top };
        protected readonly ComboBoxInt32ValueField cmbBackupDay = new ComboBoxInt32ValueField { _LabelText = "BACKUP_DAY", Dock = DockStyle.Top };
        protected readonly ComboBoxInt32ValueField cmbBackupTime = new ComboBoxInt32ValueField { _LabelText = "BACKUP_TIME", Dock = DockStyle.Top };
        protected readonly TextBoxField fldBackupSelectedTime = new TextBoxField { _LabelText = "BACKUP_SELECTED_TIME", Dock = DockStyle.Top };
        protected readonly ButtonEx btnBackupNow = new ButtonEx { DisplayText = "BACKUP_NOW", Dock = DockStyle.Top, Height = 36 };
        protected readonly Label lblBackupStatus = new Label { Dock = DockStyle.Top, Height = 36 };

        private List<VMOrgOffices> m_Offices = new List<VMOrgOffices>();

        public DbSettingsDialog()
        {
            Text = CLocale.GetTextByName("DATABASE_SETTINGS", "Database Settings");
            ClientSize = new Size(420, 760);
            chkAutoBackup.Text = CLocale.GetTextByName("AUTO_BACKUP", "Back the database up automatically");
            btnBackupNow.Text = CLocale.GetTextByName("BACKUP_NOW", "Backup Now");

            // Below the connection's fields, in this order.
            foreach (Control control in new Control[] { fldHeadOfficeWebsite, cmbOffice, chkAutoBackup, fldBackupDirectory, cmbBackupSchedule, cmbBackupDay, cmbBackupTime, fldBackupSelectedTime, btnBackupNow, lblBackupStatus })
            {
                Controls.Add(control);
                Controls.SetChildIndex(control, 0);
            }

            cmbBackupSchedule.AddItem(new CListBoxInt32Item { Value = (int)enBackupSchedule.OnApplicationStart, Text = CLocale.GetTextByName("ON_APPLICATION_START", "When the program starts") });
            cmbBackupSchedule.AddItem(new CListBoxInt32Item { Value = (int)enBackupSchedule.OnApplicationExit, Text = CLocale.GetTextByName("ON_APPLICATION_EXIT", "When the program ends") });
            cmbBackupDay.AddItem(new CListBoxInt32Item { Value = (int)enBackupDay.EveryDay, Text = CLocale.GetTextByName("EVERY_DAY", "Every day") });
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                cmbBackupDay.AddItem(new CListBoxInt32Item { Value = (int)day, Text = CLocale.GetTextByName(day.ToString().ToUpperInvariant(), day.ToString()) });
            }
            cmbBackupTime.AddItem(new CListBoxInt32Item { Value = (int)enBackupTime.AnyTime, Text = CLocale.GetTextByName("ANY_TIME", "Any time") });
            cmbBackupTime.AddItem(new CListBoxInt32Item { Value = (int)enBackupTime.BeforeSelectedTime, Text = CLocale.GetTextByName("BEFORE_SELECTED_TIME", "Before the selected time") });
            cmbBackupTime.AddItem(new CListBoxInt32Item { Value = (int)enBackupTime.AfterSelectedTime, Text = CLocale.GetTextByName("AFTER_SELECTED_TIME", "After the selected time") });

            CClientContext.Current.LinkedPOS.GetOfficesList(ref m_Offices, null);
            foreach (VMOrgOffices office in m_Offices ?? new List<VMOrgOffices>())
            {
                cmbOffice.AddItem(new CListBoxInt32Item { Value = office.OfficeIdPK, Text = office.OfficeName, Tag = office });
            }

            btnBackupNow.Click += btnBackupNow_Click;
        }

        public string HeadOfficeWebsite { get => fldHeadOfficeWebsite._Value; set => fldHeadOfficeWebsite._Value = value; }
        public bool AutoBackup { get => chkAutoBackup.Checked; set => chkAutoBackup.Checked = value; }
        public string BackupDirectory { get => fldBackupDirectory._Value; set => fldBackupDirectory._Value = value; }
        public enBackupSchedule BackupSchedule { get => (enBackupSchedule)cmbBackupSchedule._SelectedValue; set => cmbBackupSchedule._SelectedValue = (int)value; }
        public enBackupDay BackupDay { get => (enBackupDay)cmbBackupDay._SelectedValue; set => cmbBackupDay._SelectedValue = (int)value; }
        public enBackupTime BackupTime { get => (enBackupTime)cmbBackupTime._SelectedValue; set => cmbBackupTime._SelectedValue = (int)value; }
        public string BackupSelectedTime { get => fldBackupSelectedTime._Value; set => fldBackupSelectedTime._Value = value; }

        /// <summary>
        /// The office chosen; -1 when none is.
        /// </summary>
        public int OfficeId
        {
            get => (cmbOffice._SelectedValue == int.MinValue) ? -1 : cmbOffice._SelectedValue;
            set => cmbOffice._SelectedValue = value;
        }

        public string OfficeCode => m_Offices?.FirstOrDefault(o => o.OfficeIdPK == OfficeId)?.OfficeCode;

        public string OfficeName
        {
            get => m_Offices?.FirstOrDefault(o => o.OfficeIdPK == OfficeId)?.OfficeName;
            set
            {
                // The office goes by its id; a name alone chooses the office of that name when
                // none is chosen yet.
                if (OfficeId == -1)
                {
                    VMOrgOffices office = m_Offices?.FirstOrDefault(o => o.OfficeName == value);
                    if (office != null)
                    {
                        OfficeId = office.OfficeIdPK;
                    }
                }
            }
        }

        /// <summary>
        /// Backs the database up to the backup directory now; the status line follows the
        /// backup's progress until it completes.
        /// </summary>
        private void btnBackupNow_Click(object sender, EventArgs e)
        {
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            Action<string, int> onProgress = (textCode, percent) => ShowBackupStatus(CLocale.GetTextByName(textCode, textCode));
            Action<string, string, int, int> onTable = (textCode, table, rows, percent) => ShowBackupStatus(string.Format(CLocale.GetTextByName(textCode, "{0}: {1} rows"), table, rows) + string.Format(" ({0}%)", percent));
            Action<enReturnCode> onCompleted = null;
            onCompleted = rc =>
            {
                linkedPOS.OnDatabaseBackupProgress -= onProgress;
                linkedPOS.OnTableBackupProgress -= onTable;
                linkedPOS.OnDatabaseBackupCompleted -= onCompleted;
                ShowBackupStatus((rc == enReturnCode.Success) ? CLocale.GetTextByName("INFO_BACKUP_COMPLETED", "The backup is complete.") : CLocale.GetErrMsg(rc));
                CUtility.InvokeUIMethod(this, () => btnBackupNow.Enabled = true);
            };
            linkedPOS.OnDatabaseBackupProgress += onProgress;
            linkedPOS.OnTableBackupProgress += onTable;
            linkedPOS.OnDatabaseBackupCompleted += onCompleted;

            btnBackupNow.Enabled = false;
            Hashtable properties = new Hashtable { { "AutoBackup", AutoBackup }, { "BackupDirectory", BackupDirectory }, { "BackupSchedule", BackupSchedule }, { "BackupDay", BackupDay } };
            Task.Run(() => linkedPOS.CreateDatabaseBackup(properties));
        }

        private void ShowBackupStatus(string _Text)
        {
            CUtility.InvokeUIMethod(this, () => lblBackupStatus.Text = _Text);
        }
    }
}
