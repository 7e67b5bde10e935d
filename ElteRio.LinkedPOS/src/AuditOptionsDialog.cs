#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Lets the user choose the type of a new stock audit. AuditType is preselected from what the
    /// caller set and holds the choice once the dialog returns OK.
    /// </summary>
    public partial class AuditOptionsDialog : ThemedForm
    {
        private enItemStockAuditType m_AuditType = enItemStockAuditType.FullStock;

        public AuditOptionsDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public enItemStockAuditType AuditType
        {
            get { return m_AuditType; }
            set { m_AuditType = value; }
        }

        private void AuditOptionsDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("AUDIT_OPTIONS", "Audit Options");
            rbFullStock.Text = CLocale.GetTextByName("FULL_STOCK_AUDIT", "Full stock: every item in stock");
            rbPartialStock.Text = CLocale.GetTextByName("PARTIAL_STOCK_AUDIT", "Partial stock: only the items chosen next");
            rbFullStock.Checked = (m_AuditType == enItemStockAuditType.FullStock);
            rbPartialStock.Checked = (m_AuditType == enItemStockAuditType.PartialStock);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_AuditType = rbPartialStock.Checked ? enItemStockAuditType.PartialStock : enItemStockAuditType.FullStock;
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
