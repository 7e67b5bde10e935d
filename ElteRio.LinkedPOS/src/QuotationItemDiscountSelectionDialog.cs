/*
 * Lets the user choose which item discount rules apply to one quoted item and, optionally, one
 * special sale type: gift, sample, promotion, a percent discount or a fixed discount. When the
 * grid loads, it fetches the discount definitions, marks the ones already applied to the item,
 * sums their unit amounts and restores the special-discount controls from the item's saved state.
 * The radio buttons and numeric fields then call CalculateDiscountAmount, which records the chosen
 * sale type and refreshes the amount and total labels. On OK, ApplySelectedDiscountRules clears
 * the applied-rule list, refills it, and writes the sale type back to the item. Cancel or Escape
 * only sets DialogResult, so nothing is written back.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class QuotationItemDiscountSelectionDialog : ThemedForm
    {
        #region Properties

        /// <summary>
        /// Backing field for the item being edited. The grid load reads its applied rules and sale
        /// type, and the OK path writes the results back into it.
        /// </summary>
        private VMQuotationItemsQuoted m_QuotedItem;
        public VMQuotationItemsQuoted QuotedItem
        {
            get { return m_QuotedItem; }
            set { m_QuotedItem = value; }
        }

        /// <summary>
        /// Special percent definition, read from the client cache on each access. It also serves as
        /// the template for the 100% entry created for gift, sample and promotion.
        /// </summary>
        private VMDiscountDefinitions ItmSpecDiscPct
        {
            get { return CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountPercentDefination; }
        }

        /// <summary>
        /// Special fixed-amount definition from the client cache. Its id is used to find an
        /// existing fixed special entry among the applied rules.
        /// </summary>
        private VMDiscountDefinitions ItmSpecDiscFxd
        {
            get { return CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountFixedDefination; }
        }
        #endregion

        #region Locals

        /// <summary>
        /// The list taken from QuotedItem.AppliedDiscountRuleList during grid load.
        /// ApplySelectedDiscountRules clears and refills this same list object rather than
        /// assigning a new one, so it must be set before OK is pressed.
        /// </summary>
        private List<VMDiscountDefinitionQuoted> m_AppliedDiscountRuleList;
        /// <summary>
        /// Sum of UnitDiscountAmountCalculated over the applied rules that matched a loaded
        /// definition. Every total label adds the special discount to this sum.
        /// </summary>
        private decimal m_TotalDiscountsOfRules = 0.0000m;
        /// <summary>
        /// The current special sale type. Grid load restores it from the item,
        /// CalculateDiscountAmount updates it on each radio change, and ApplySelectedDiscountRules
        /// stores it on the item as an int.
        /// </summary>
        private enItemSpecialSaleType m_ItemSpecialSaleType;

        #endregion

        /// <summary>
        /// Shared construction path reached through this() from the public constructor. WL.Apply
        /// runs after InitializeComponent, when the controls exist.
        /// </summary>
        protected QuotationItemDiscountSelectionDialog()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
            WhiteLabel.WL.Apply(this);

            // The on-screen numpad follows the runtime keyboard setting, replacing the true value
            // set in the designer.
            fldPercentDiscount._ShowOnScreenNumPad = CRuntimeSettings.EnableOnScreenKeyboard;
            fldFixedDiscount._ShowOnScreenNumPad = CRuntimeSettings.EnableOnScreenKeyboard;
        }

        /// <summary>
        /// The only public way to build the dialog. The item is stored before the form loads, and
        /// the grid load and the fixed-discount maximum both read it.
        /// </summary>
        public QuotationItemDiscountSelectionDialog(VMQuotationItemsQuoted _QuotedItem)
            : this()
        {
            this.QuotedItem = _QuotedItem;
        }

        #region Events

        #region Dialog Form

        /// <summary>
        /// Both special-discount fields start disabled. Only checking the Percent or Fixed radio,
        /// or restoring a saved percent or fixed discount during grid load, enables one of them.
        /// </summary>
        private void QuotationItemDiscountSelectionDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;

            this.lblTotalCaption.Text = string.Format("{0} : ", CLocale.GetTextByName("TOTAL", "Total"));

            this.fldPercentDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldPercentDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldPercentDiscount._NumericContentType = enDecimalContentType.Percentage;
            this.fldPercentDiscount.Enabled = false;

            this.fldFixedDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldFixedDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldFixedDiscount._NumericContentType = enDecimalContentType.Percentage;
            this.fldFixedDiscount.Enabled = false;

            // The step follows the amount precision: half of the last decimal place. With 2 digits
            // the step is 0.05, and with 4 digits it is 0.0005. Any other digit count leaves the
            // increment that the designer set.
            if (CLocale.DigitsAfterDecimalInAmount == 1)
            {
                this.fldFixedDiscount._Increment = 0.1M;
                this.fldPercentDiscount._Increment = 0.1M;
            }
            else if (CLocale.DigitsAfterDecimalInAmount == 2)
            {
                this.fldFixedDiscount._Increment = 0.05M;
                this.fldPercentDiscount._Increment = 0.05M;
            }
            else if (CLocale.DigitsAfterDecimalInAmount == 3)
            {
                this.fldFixedDiscount._Increment = 0.005M;
                this.fldPercentDiscount._Increment = 0.005M;
            }
            else if (CLocale.DigitsAfterDecimalInAmount == 4)
            {
                this.fldFixedDiscount._Increment = 0.0005M;
                this.fldPercentDiscount._Increment = 0.0005M;
            }
            else if (CLocale.DigitsAfterDecimalInAmount == 5)
            {
                this.fldFixedDiscount._Increment = 0.00005M;
                this.fldPercentDiscount._Increment = 0.00005M;
            }
            else if (CLocale.DigitsAfterDecimalInAmount == 6)
            {
                this.fldFixedDiscount._Increment = 0.000005M;
                this.fldPercentDiscount._Increment = 0.000005M;
            }
        }


        /// <summary>
        /// Pressing "Escape" does not trigger the click event of the cancel button,
        /// so the dialog is closed manually here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool _IsDone = false;

            // detect escape key
            if (keyData == Keys.Escape)
            {
                // just close the dialog
                this.DialogResult = DialogResult.Cancel;
                _IsDone = true;
            }
            // Returning true marks Escape as handled, so base processing never sees it. Setting
            // DialogResult is enough to close the dialog when it is shown modally.
            if (_IsDone) return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion // Dialog Form

        #region Grid View Events

        /// <summary>
        /// Supplies the grid's rows through the ref dataSource parameter and restores the
        /// special-discount controls. Control access is wrapped in InvokeUIMethod, matching the
        /// main-thread comment below.
        /// </summary>
        void GridItemDiscountRules__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            // The percent and fixed handlers are detached while saved values are written into
            // their controls. Otherwise setting Checked or _Value would run
            // CalculateDiscountAmount and overwrite the restored labels. The gift, sample and
            // promotion handlers stay attached.
            this.FindForm().InvokeUIMethod(() => {
                try { rbDiscountPercent.CheckedChanged -= rbDiscountPercent_CheckedChanged; } catch { }
                try { fldPercentDiscount._OnValueChanged -= fldPercentDiscount__OnValueChanged; } catch { }
                try { rbDiscountFixed.CheckedChanged -= rbDiscountFixed_CheckedChanged; } catch { }
                try { fldFixedDiscount._OnValueChanged -= fldFixedDiscount__OnValueChanged; } catch { }
            });

            DataTable _Temp = null;
            List<VMDiscountDefinitions> _List = new List<VMDiscountDefinitions>();

            // call integration method to load item discount details
            CClientContext.Current.LinkedPOS.GetItemDiscountDefinitionList(
                                    CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref _List, null, ref _Temp, false);
            // The definition list and the table returned by the integration call are passed
            // through TransformDiscountDefinitions before they are matched against applied rules.
            _List.TransformDiscountDefinitions(_Temp);

            // check for already applied discount rules
            if (QuotedItem != null)
            {
                // Without a quoted item the list stays null. In that case no rows are marked, no
                // special discount is restored, and ApplySelectedDiscountRules has no list to
                // clear.
                m_AppliedDiscountRuleList = QuotedItem.AppliedDiscountRuleList;
            }

            if (m_AppliedDiscountRuleList != null)
            {
                foreach (var itmDisc in _List)
                {
                    // Definitions are matched to applied rules by DiscountDefinitionIdPK. If
                    // several applied rules share an id, only the first one counts.
                    var findOne = m_AppliedDiscountRuleList.FirstOrDefault(idr => idr.DiscountDefinition.DiscountDefinitionIdPK == itmDisc.DiscountDefinitionIdPK);

                    if (findOne != null)
                    {
                        // IsSelected and TotDisAmntCalc are set before the table is built, so the
                        // AMOUNT column shows the amount already calculated for this item.
                        itmDisc.IsSelected = true;
                        itmDisc.TotDisAmntCalc = findOne.UnitDiscountAmountCalculated;
                        // Example: two matched rules with unit amounts 2.50 and 1.00 make this sum
                        // 3.50, which is later added to any special discount in the total label.
                        m_TotalDiscountsOfRules += findOne.UnitDiscountAmountCalculated;
                    }
                }
            }

            // Assigning the ref parameter is what hands the rows to the grid. This must happen
            // after the IsSelected flags are set above.
            dataSource = _List.ToDataTable(true);

            decimal specialDiscountPercentOrAmount = 0.0000m;
            decimal specialDiscountCalculatedAmount = 0.0000m;
            VMDiscountDefinitions specialDiscountDefinition = null;
            VMDiscountDefinitionQuoted specialDiscountQuoted = null;

            // The saved special entry is the first applied rule whose id equals either the percent
            // or the fixed special definition. Which one it is comes from the item's
            // ItemSpecialSaleType, not from the matched id.
            if (m_AppliedDiscountRuleList != null)
                specialDiscountQuoted = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscPct.DiscountDefinitionIdPK
                                           || adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscFxd.DiscountDefinitionIdPK);

            if (specialDiscountQuoted != null)
            {
                specialDiscountDefinition = specialDiscountQuoted.DiscountDefinition;
            }

            // switch control back to main thread
            this.FindForm().InvokeUIMethod(() =>
            {
                // The controls are restored only when a special entry exists among the applied
                // rules. Otherwise they keep the disabled, zero state set in Load.
                if (specialDiscountDefinition != null)
                {
                    // Item Special Sale Type
                    m_ItemSpecialSaleType = enItemSpecialSaleType.None;

                    if (this.QuotedItem != null)
                    {
                        if (this.QuotedItem.ItemSpecialSaleType != null)
                        {
                            // The item stores the sale type as a nullable int. A null value leaves
                            // the type at None, and then no branch below restores anything.
                            m_ItemSpecialSaleType = (enItemSpecialSaleType)this.QuotedItem.ItemSpecialSaleType;
                        }
                    }

                    // Gift
                    if (m_ItemSpecialSaleType == enItemSpecialSaleType.Gift)
                    {
                        // Checking this radio fires rbGift_CheckedChanged, whose handler is still
                        // attached. That call runs CalculateDiscountAmount(Gift) and also records
                        // the type. The lines below repeat the zero total and the disabled fields.
                        this.rbGift.Checked = true;

                        this.lblTotalValue.Text = CFormatHelper.FormatNumber(0.0m, CLocale.DigitsAfterDecimalInAmount);

                        this.fldFixedDiscount._Value = 0.0000m;
                        this.fldFixedDiscount.Enabled = false;
                        this.lblFixedDiscountValue.Enabled = false;

                        this.fldPercentDiscount._Value = 0.0000m;
                        this.fldPercentDiscount.Enabled = false;
                        this.lblPercentDiscountValue.Enabled = false;
                    }
                    // Sample
                    else if (m_ItemSpecialSaleType == enItemSpecialSaleType.Sample)
                    {
                        this.rbSample.Checked = true;

                        this.lblTotalValue.Text = CFormatHelper.FormatNumber(0.0m, CLocale.DigitsAfterDecimalInAmount);

                        this.fldFixedDiscount._Value = 0.0000m;
                        this.fldFixedDiscount.Enabled = false;
                        this.lblFixedDiscountValue.Enabled = false;

                        this.fldPercentDiscount._Value = 0.0000m;
                        this.fldPercentDiscount.Enabled = false;
                        this.lblPercentDiscountValue.Enabled = false;
                    }
                    // Promotion
                    else if (m_ItemSpecialSaleType == enItemSpecialSaleType.Promotion)
                    {
                        this.rbPromotion.Checked = true;

                        this.lblTotalValue.Text = CFormatHelper.FormatNumber(0.0m, CLocale.DigitsAfterDecimalInAmount);

                        this.fldFixedDiscount._Value = 0.0000m;
                        this.fldFixedDiscount.Enabled = false;
                        this.lblFixedDiscountValue.Enabled = false;

                        this.fldPercentDiscount._Value = 0.0000m;
                        this.fldPercentDiscount.Enabled = false;
                        this.lblPercentDiscountValue.Enabled = false;
                    }
                    // Percentage
                    else if (m_ItemSpecialSaleType == enItemSpecialSaleType.DiscountPercentage)
                    {
                        // The saved percentage goes into the field, and the saved calculated
                        // amount is shown as stored rather than recomputed, because the percent
                        // handlers are detached at this point.
                        specialDiscountPercentOrAmount = specialDiscountDefinition.DiscountAmountOrPercent;
                        specialDiscountCalculatedAmount = specialDiscountQuoted.UnitDiscountAmountCalculated;

                        this.rbDiscountPercent.Checked = true;

                        this.fldPercentDiscount._Value = specialDiscountPercentOrAmount;
                        this.lblPercentDiscountValue.Text = CFormatHelper.FormatNumber(specialDiscountCalculatedAmount, CLocale.DigitsAfterDecimalInAmount);
                        // Example: rules summing to 3.50 plus a saved special amount of 15.00 show
                        // a total of 18.50.
                        this.lblTotalValue.Text = CFormatHelper.FormatNumber(m_TotalDiscountsOfRules + specialDiscountCalculatedAmount, CLocale.DigitsAfterDecimalInAmount);

                        this.fldFixedDiscount._Value = 0.0000m;
                        this.fldFixedDiscount.Enabled = false;
                        this.lblFixedDiscountValue.Enabled = false;

                        this.fldPercentDiscount.Enabled = true;
                        this.lblPercentDiscountValue.Enabled = true;
                    }
                    // Fixed
                    else if (m_ItemSpecialSaleType == enItemSpecialSaleType.DiscountFixed)
                    {
                        // The fixed branch mirrors the percent branch. DiscountAmountOrPercent
                        // holds a currency amount here, and only the fixed field and its label are
                        // enabled.
                        specialDiscountPercentOrAmount = specialDiscountDefinition.DiscountAmountOrPercent;
                        specialDiscountCalculatedAmount = specialDiscountQuoted.UnitDiscountAmountCalculated;

                        this.rbDiscountFixed.Checked = true;

                        this.fldFixedDiscount._Value = specialDiscountPercentOrAmount;
                        this.lblFixedDiscountValue.Text = CFormatHelper.FormatNumber(specialDiscountCalculatedAmount, CLocale.DigitsAfterDecimalInAmount);
                        this.lblTotalValue.Text = CFormatHelper.FormatNumber(m_TotalDiscountsOfRules + specialDiscountCalculatedAmount, CLocale.DigitsAfterDecimalInAmount);

                        this.fldFixedDiscount.Enabled = true;
                        this.lblFixedDiscountValue.Enabled = true;

                        this.fldPercentDiscount._Value = 0.0000m;
                        this.fldPercentDiscount.Enabled = false;
                        this.lblPercentDiscountValue.Enabled = false;
                    }
                }

                // The handlers are re-attached only after all restored values are in place, so
                // changes made by the user recalculate from this point on.
                try { rbDiscountPercent.CheckedChanged += rbDiscountPercent_CheckedChanged; } catch { }
                try { fldPercentDiscount._OnValueChanged += fldPercentDiscount__OnValueChanged; } catch { }
                try { rbDiscountFixed.CheckedChanged += rbDiscountFixed_CheckedChanged; } catch { }
                try { fldFixedDiscount._OnValueChanged += fldFixedDiscount__OnValueChanged; } catch { }
            });
        }

        /// <summary>
        /// Rebuilds the applied-rule list from the grid selection plus at most one special entry.
        /// The list is edited in place, so QuotedItem.AppliedDiscountRuleList must not be null when
        /// OK is pressed.
        /// </summary>
        private void ApplySelectedDiscountRules(Dictionary<int, DataRow> _SelectedRows)
        {
            // Clear the existing discount rules if any
            m_AppliedDiscountRuleList.Clear();

            // Save discount rules
            if (this.QuotedItem != null)
            {
                // The sale type and the customized flag are written even when no rows are selected
                // and the type is None.
                this.QuotedItem.ItemSpecialSaleType = (int)m_ItemSpecialSaleType;
                this.QuotedItem.HasCustomizedDiscountRules = 1;
            }

            if (_SelectedRows?.Count > 0)
            {
                foreach (var selectedRow in _SelectedRows.Values)
                {
                    // Each selected row is copied into a fresh definition through InjectFrom and
                    // wrapped in a new quoted entry, so earlier quoted entries for these rules are
                    // not reused.
                    m_AppliedDiscountRuleList.Add(new VMDiscountDefinitionQuoted(new VMDiscountDefinitions().InjectFrom<VMDiscountDefinitions>(selectedRow)));
                }
            }

            // Handling special sale type discount logic
            if (m_ItemSpecialSaleType == enItemSpecialSaleType.DiscountPercentage ||
                m_ItemSpecialSaleType == enItemSpecialSaleType.DiscountFixed)
            {
                // These lookups run on the list after it has been refilled. A special entry is
                // found here only if a special definition arrived among the selected rows.
                var specPctQuoted = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscPct.DiscountDefinitionIdPK);
                var specFxdQuoted = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscFxd.DiscountDefinitionIdPK);

                // A special entry is added only when its radio is checked and the entered value is
                // above zero. A zero value falls through to the removal branch.
                if (this.rbDiscountPercent.Checked && this.fldPercentDiscount._Value > 0)
                {
                    VMDiscountDefinitions specDisc = null;

                    var dateToday = DateTime.Today;
                    // Example: on any day the entry runs from that date at 00:00:00 to 23:59:59
                    // (one day, minus one second), which limits the special discount to the
                    // current day.
                    DateTime startedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                    DateTime endedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                    endedAtVal = endedAtVal.AddDays(1).AddSeconds(-1);

                    if (specPctQuoted != null)
                    {
                        specDisc = specPctQuoted.DiscountDefinition;
                    }

                    if (specDisc == null)
                    {
                        // When no special entry was selected, a new definition is filled from the
                        // cached percent template. The changes below then go to this new instance,
                        // not to the cached object.
                        specDisc = new VMDiscountDefinitions().InjectFrom<VMDiscountDefinitions>(ItmSpecDiscPct);
                    }

                    // The entered percentage, today's date range and the user's current office
                    // replace the matching values on the definition.
                    specDisc.DiscountAmountOrPercent = this.fldPercentDiscount._Value;
                    specDisc.StartedAt = startedAtVal;
                    specDisc.EndedAt = endedAtVal;
                    specDisc.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;

                    if (specPctQuoted == null)
                    {
                        specPctQuoted = new VMDiscountDefinitionQuoted(specDisc);
                    }
                    m_AppliedDiscountRuleList.Add(specPctQuoted);
                }
                else if (this.rbDiscountFixed.Checked && this.fldFixedDiscount._Value > 0)
                {
                    VMDiscountDefinitions specDisc = null;

                    var dateToday = DateTime.Today;
                    DateTime startedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                    DateTime endedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                    endedAtVal = endedAtVal.AddDays(1).AddSeconds(-1);

                    if (specFxdQuoted != null)
                    {
                        specDisc = specFxdQuoted.DiscountDefinition;
                    }

                    if (specDisc == null)
                    {
                        specDisc = new VMDiscountDefinitions().InjectFrom<VMDiscountDefinitions>(ItmSpecDiscFxd);
                    }

                    specDisc.DiscountAmountOrPercent = this.fldFixedDiscount._Value;
                    specDisc.StartedAt = startedAtVal;
                    specDisc.EndedAt = endedAtVal;
                    specDisc.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;

                    if (specFxdQuoted == null)
                    {
                        specFxdQuoted = new VMDiscountDefinitionQuoted(specDisc);
                    }
                    m_AppliedDiscountRuleList.Add(specFxdQuoted);
                }
                else
                {
                    // With no value entered, a special entry that came in with the selected rows
                    // is removed. The percent entry is checked before the fixed one, and only one
                    // of them is removed.
                    if (specPctQuoted != null)
                        m_AppliedDiscountRuleList.Remove(specPctQuoted);
                    else if (specFxdQuoted != null)
                        m_AppliedDiscountRuleList.Remove(specFxdQuoted);
                }
            }
            else if (m_ItemSpecialSaleType != enItemSpecialSaleType.None)
            {
                // Gift, sample and promotion are all recorded as a 100% discount built from the
                // percent template. Example: for an item subtotal of 40.00, the rule would cover
                // the full 40.00.
                VMDiscountDefinitions specDisc = new VMDiscountDefinitions().InjectFrom<VMDiscountDefinitions>(ItmSpecDiscPct);

                var dateToday = DateTime.Today;
                DateTime startedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                DateTime endedAtVal = new DateTime(dateToday.Year, dateToday.Month, dateToday.Day, 0, 0, 0);
                endedAtVal = endedAtVal.AddDays(1).AddSeconds(-1);

                specDisc.DiscountAmountOrPercent = 100M;
                specDisc.StartedAt = startedAtVal;
                specDisc.EndedAt = endedAtVal;
                specDisc.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;

                m_AppliedDiscountRuleList.Add(new VMDiscountDefinitionQuoted(specDisc));
            }
        }

        /// <summary>
        /// The grid's own OK runs the same path as the OK button. It reads
        /// GridItemDiscountRules.SelectedRows instead of the dictionary that the event passes in.
        /// </summary>
        void GridItemDiscountRules__OnOkButtonClickedEx(Dictionary<int, DataRow> _SelectedRows)
        {
            tbnOK_Click(this.tbnOK, new System.EventArgs());
        }

        #endregion  // Grid View Events

        #region Special Discount Type Radio Button Events

        // Handling discount "Percentage or Specific"
        private void rbDiscountPercent_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler acts only when its radio becomes checked. The handler for the
            // radio being unchecked fires too, and ignores the event.
            if (this.rbDiscountPercent.Checked)
            {
                this.fldPercentDiscount.Enabled = true;
                // Percent input is capped at 100. The fixed field is zeroed and disabled so that
                // only one special amount feeds the total.
                this.fldPercentDiscount._MaximumValue = 100;

                this.lblPercentDiscountValue.Enabled = true;

                this.fldFixedDiscount._Value = 0.0000m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;
                this.lblFixedDiscountValue.Text = CFormatHelper.FormatNumber(0.0000m, CLocale.DigitsAfterDecimalInAmount);

                CalculateDiscountAmount(enItemSpecialSaleType.DiscountPercentage);
            }
        }

        /// <summary>
        /// The radio check keeps a value change from recalculating when this field is not the
        /// active special discount.
        /// </summary>
        private void fldPercentDiscount__OnValueChanged(object _NumericBox, decimal _NewValue)
        {
            if (this.rbDiscountPercent.Checked)
            {
                CalculateDiscountAmount(enItemSpecialSaleType.DiscountPercentage);
            }
        }

        // Handling discount "Fixed"
        private void rbDiscountFixed_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDiscountFixed.Checked)
            {
                this.fldPercentDiscount._Value = 0.0000m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;
                this.lblPercentDiscountValue.Text = CFormatHelper.FormatNumber(0.0000m, CLocale.DigitsAfterDecimalInAmount);

                this.fldFixedDiscount._Value = 0.0000m;
                // Caps the fixed amount at the item subtotal. This line reads QuotedItem directly,
                // so it needs a non-null item.
                this.fldFixedDiscount._MaximumValue = this.QuotedItem.ItemSubTotal; // Item discount should not exceed Item Subtotal
                this.fldFixedDiscount.Enabled = true;
                this.lblFixedDiscountValue.Enabled = true;

                // The field was just reset to 0, so this call shows a total of 0.00 until the user
                // enters an amount above zero.
                CalculateDiscountAmount(enItemSpecialSaleType.DiscountFixed);
            }
        }

        private void fldFixedDiscount__OnValueChanged(object _NumericBox, decimal _NewValue)
        {
            if (this.rbDiscountFixed.Checked)
            {
                CalculateDiscountAmount(enItemSpecialSaleType.DiscountFixed);
            }
        }

        // Handling disocunt "Gift"
        private void rbGift_CheckedChanged(object sender, EventArgs e)
        {
            // Gift, sample and promotion have no input. Both fields are zeroed and disabled, and
            // the total shows zero.
            if (this.rbGift.Checked)
            {
                this.fldPercentDiscount._Value = 0.0000m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;

                this.fldFixedDiscount._Value = 0.0000m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;

                CalculateDiscountAmount(enItemSpecialSaleType.Gift);
            }
        }

        // Handling disocunt "Sample"
        private void rbSample_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbSample.Checked)
            {
                this.fldPercentDiscount._Value = 0.0000m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;

                this.fldFixedDiscount._Value = 0.0000m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;

                CalculateDiscountAmount(enItemSpecialSaleType.Sample);
            }
        }

        // Handling disocunt "Promotion"
        private void rbPromotion_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbPromotion.Checked)
            {
                this.fldPercentDiscount._Value = 0.0000m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;

                this.fldFixedDiscount._Value = 0.0000m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;

                CalculateDiscountAmount(enItemSpecialSaleType.Promotion);
            }
        }

        /// <summary>
        /// The single place where a user's radio choice becomes m_ItemSpecialSaleType. It then
        /// refreshes the amount label and the total label for that type.
        /// </summary>
        private void CalculateDiscountAmount(enItemSpecialSaleType _SaleType)
        {
            m_ItemSpecialSaleType = _SaleType;

            decimal itemTotalDiscount = 0.0000m;
            decimal itemTaxableSubTtl = 0.0000m;
            // Without a quoted item both bases stay at 0, so a percent discount calculates to 0.
            if (this.QuotedItem != null)
            {
                itemTotalDiscount = this.QuotedItem.ItemTotalDiscount;
                itemTaxableSubTtl = this.QuotedItem.ItemTaxableSubTotal;
            }

            // Percentage
            if (_SaleType == enItemSpecialSaleType.DiscountPercentage &&
                this.fldPercentDiscount._Value > 0)
            {
                // The percentage applies to the taxable subtotal plus the existing item discount,
                // and is rounded to the amount precision. Example: 90.00 + 10.00 at 15% gives
                // 100.00 / 100 × 15 = 15.00.
                var discCalc = Math.Round((itemTaxableSubTtl + itemTotalDiscount) / 100 * this.fldPercentDiscount._Value, CLocale.DigitsAfterDecimalInAmount);
                
                this.FindForm().InvokeUIMethod(() => {
                    this.lblPercentDiscountValue.Text = CFormatHelper.FormatNumber(discCalc, CLocale.DigitsAfterDecimalInAmount);
                    this.lblTotalValue.Text = CFormatHelper.FormatNumber(m_TotalDiscountsOfRules + discCalc, CLocale.DigitsAfterDecimalInAmount);
                });
            }
            // Fixed
            else if (_SaleType == enItemSpecialSaleType.DiscountFixed &&
                     this.fldFixedDiscount._Value > 0)
            {
                this.FindForm().InvokeUIMethod(() => {
                    // A fixed discount needs no calculation: the entered amount is shown as the
                    // special amount and added to the rule sum.
                    this.lblFixedDiscountValue.Text = CFormatHelper.FormatNumber(this.fldFixedDiscount._Value, CLocale.DigitsAfterDecimalInAmount);
                    this.lblTotalValue.Text = CFormatHelper.FormatNumber(m_TotalDiscountsOfRules + this.fldFixedDiscount._Value, CLocale.DigitsAfterDecimalInAmount);
                });
            }
            else if (_SaleType != enItemSpecialSaleType.None)
            {
                // This branch covers gift, sample and promotion, and percent or fixed with a zero
                // value. The total shows 0, without adding the rule sum.
                this.lblTotalValue.Text = CFormatHelper.FormatNumber(0.0000m, CLocale.DigitsAfterDecimalInAmount);
            }
        }

        #endregion  // Special Discount Type Radio Button Events

        #region Table Buttons Events
        /// <summary>
        /// The rules are applied before DialogResult is set. Setting DialogResult to OK closes a
        /// modal dialog, so the caller sees the updated item as soon as ShowDialog returns.
        /// </summary>
        private void tbnOK_Click(object sender, EventArgs e)
        {
            ApplySelectedDiscountRules(this.GridItemDiscountRules.SelectedRows);

            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing back to the item. Its applied rules and sale type stay as they
            // were.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion  // Table Buttons Events

        #endregion  // Events
    }
}
