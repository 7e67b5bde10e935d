#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The business rules: the rule sets, each ticked while its rules are in force. OK saves
    /// which are.
    /// </summary>
    public partial class RulesetSelectionDialog : ThemedForm
    {
        private List<VMRuleSets> m_RuleSets = new List<VMRuleSets>();

        public RulesetSelectionDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void RulesetSelectionDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("BUSINESS_RULES", "Business Rules");
            lblHeading.Text = Text;
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRuleSets(ref m_RuleSets);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            foreach (VMRuleSets ruleSet in m_RuleSets)
            {
                lstRuleSets.Items.Add(ruleSet.RuleSetName, ruleSet.IsActive);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_RuleSets.Count; i++)
            {
                m_RuleSets[i].IsActive = lstRuleSets.GetItemChecked(i);
            }

            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveRuleSets(m_RuleSets);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            DialogResult = DialogResult.OK;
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
