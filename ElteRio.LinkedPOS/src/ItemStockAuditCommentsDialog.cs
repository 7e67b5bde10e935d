#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for the comments that go with one step of a stock audit (created, completed,
    /// verified, approved or cancelled by). Title is the text id of the step, shown as the
    /// heading; CommentsText holds what the user typed once the dialog returns OK.
    /// </summary>
    public partial class ItemStockAuditCommentsDialog : ThemedForm
    {
        private string m_CommentsText = "";
        private string m_Title = "COMMENTS";

        public ItemStockAuditCommentsDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }

        public string CommentsText
        {
            get { return m_CommentsText; }
            set { m_CommentsText = value ?? ""; }
        }

        private void ItemStockAuditCommentsDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            lblHeading.Text = m_Title;
            Text = CLocale.GetTextByName(m_Title, "Comments");
            txtComments.Text = m_CommentsText;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_CommentsText = txtComments.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
