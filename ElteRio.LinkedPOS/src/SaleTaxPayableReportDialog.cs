#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for the range of dates and the sales tax (a tax rule of the sale rule sets) whose
    /// collected tax the report lists; the tax comes back with the account it is posted to and
    /// the office the report is for. An end before the start, or no tax, is refused.
    /// </summary>
    public partial class SaleTaxPayableReportDialog : ThemedForm
    {
        public SaleTaxPayableReportDialog()
        {
            InitializeComponent();
        }

        public System.DateTime FromDate { get; set; }
        public POSTax TaxDefinition { get; set; }
        public System.DateTime ToDate { get; set; }

        private void SaleTaxPayableReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SALE_TAX", "Sales Tax");
            lblTaxDefinition.Text = CLocale.GetTextByName("TAX", "Tax");
            fldFromDate._Value = (FromDate == default(DateTime)) ? DateTime.Today : FromDate;
            fldToDate._Value = (ToDate == default(DateTime)) ? DateTime.Today : ToDate;

            foreach (enRuleSet ruleSet in new[] { enRuleSet.ItemSaleTax, enRuleSet.InvoiceSaleTax, enRuleSet.PropertyUnitSaleTax })
            {
                DataTable taxes = null;
                if (CClientContext.Current.LinkedPOS.GetTaxRulesList(ruleSet, ref taxes, null) == enReturnCode.Success)
                {
                    foreach (DataRow row in taxes.Rows)
                    {
                        cboTaxDefinition.Items.Add(new CListBoxInt32Item { Text = Convert.ToString(row["TaxDefinitionName"]), Value = (int)ruleSet, Tag = row["AccountIdFK"] as string });
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            CListBoxInt32Item tax = cboTaxDefinition.SelectedItem as CListBoxInt32Item;
            if (tax == null)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_TAX", "Select a tax."), this);
                return;
            }
            VMOrgOffices office = null;
            CClientContext.Current.LinkedPOS.GetOffice(CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, out office);
            FromDate = fromDate;
            ToDate = toDate;
            TaxDefinition = new POSTax
            {
                AccountIdFK = tax.Tag as string,
                LocationIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                CompanyName = office?.OfficeName,
                RegistrationNo = office?.OfficeCode
            };
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
