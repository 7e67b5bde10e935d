#region

using System;
using System.Collections.Generic;
using System.Data;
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
    /// The translation editor: every text of the program, by its id, with its English text and
    /// its text in the language chosen, which the user edits. Save keeps the texts changed. A
    /// language that has no texts yet is begun by typing its two-letter code.
    /// </summary>
    public partial class LanguageTextControl : UserControl
    {
        /// <summary>
        /// The language whose texts are shown.
        /// </summary>
        private string m_LanguageISO;

        public LanguageTextControl()
        {
            InitializeComponent();
        }

        private void LanguageTextControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            lblHeading.Text = CLocale.GetTextByName("TRANSLATION", "Translation");
            lblLanguage.Text = CLocale.GetTextByName("LANGUAGE", "Language");
            btnSave.Text = CLocale.GetTextByName("SAVE", "Save");
            colTextId.HeaderText = CLocale.GetTextByName("TEXT_ID", "Text Id");
            colEnglishText.HeaderText = CLocale.GetTextByName("ENGLISH_TEXT", "English");
            colLocaleText.HeaderText = CLocale.GetTextByName("TRANSLATION", "Translation");

            CClientContext.Current.LinkedPOS.GetLocaleLanguages(out List<string> languages);
            cmbLanguage.Items.Clear();
            foreach (string language in languages ?? new List<string>())
            {
                cmbLanguage.Items.Add(language);
            }
            cmbLanguage.Text = CClientContext.Current.CurrentLanguage?.LanguageISO2 ?? "EN";
            LoadTexts();
        }

        /// <summary>
        /// The language's texts beside the English ones, every id of either once.
        /// </summary>
        private void LoadTexts()
        {
            string languageISO = cmbLanguage.Text.Trim().ToUpperInvariant();
            DataTable english = null;
            DataTable texts = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetLocaleDataTable("EN", ref english);
            if (rc == enReturnCode.Success)
            {
                rc = CClientContext.Current.LinkedPOS.GetLocaleDataTable(languageISO, ref texts);
            }
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            Dictionary<string, string> englishTexts = english.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r["TextId"]), r => Convert.ToString(r["LocaleText"]));
            Dictionary<string, string> languageTexts = texts.Rows.Cast<DataRow>().ToDictionary(r => Convert.ToString(r["TextId"]), r => Convert.ToString(r["LocaleText"]));
            DataTable table = new DataTable();
            table.Columns.Add("TextId", typeof(string));
            table.Columns.Add("EnglishText", typeof(string));
            table.Columns.Add("LocaleText", typeof(string));
            foreach (string textId in englishTexts.Keys.Union(languageTexts.Keys).OrderBy(t => t))
            {
                table.Rows.Add(textId, englishTexts.TryGetValue(textId, out string englishText) ? englishText : "", languageTexts.TryGetValue(textId, out string text) ? text : "");
            }
            table.AcceptChanges();
            dgvTexts.DataSource = table;
            m_LanguageISO = languageISO;
        }

        private void cmbLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            BeginInvoke((MethodInvoker)LoadTexts);
        }

        private void cmbLanguage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LoadTexts();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string languageISO = m_LanguageISO;
            if (string.IsNullOrWhiteSpace(languageISO) || (languageISO.Length != 2))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), lblLanguage.Text), this);
                return;
            }

            dgvTexts.EndEdit();
            DataTable table = (DataTable)dgvTexts.DataSource;
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveLocaleTexts(languageISO, table);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            table.AcceptChanges();
        }
    }
}
