/*
 * Lets the user pick item discount rules from a grid and one special sale mode (gift, sample,
 * promotion, percent or fixed) for a single sold line, shown as a modal dialog. When the grid asks
 * for its data, the definitions for the user's offices are loaded, the ones already applied to the
 * item are marked, and the saved special mode is put back into the radio buttons and numeric
 * fields while their value handlers are detached. The radio and field handlers all lead to
 * CalculateDiscountAmount, which records the chosen sale type in m_ItemSpecialSaleType and
 * refreshes the amount and total labels. OK, from the button or from the grid, calls
 * ApplySelectedDiscountRules to rebuild the item's applied list and sale type, and only then sets
 * DialogResult.
 */
#region USING DIRECTIVES

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ElteRio.WhiteLabel;
using TenTec.Windows.iGridLib;
using System.Collections.Concurrent;
using ElteRio.LinkedPOS.WhiteLabel;

#endregion USING DIRECTIVES

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Edits the discounts of one sold line, which is a retail item, a restaurant item or a
    /// restaurant modifier. Only one of the three item fields is expected to be set; each branch
    /// uses the first non-null in the order SoldItem, RestuSoldItem, RestuSoldItemModifier.
    /// </summary>
    public class SaleOrderItemDiscountSelectionDialog : ThemedForm
    {
        #region Class Members

        /// <summary>
        /// Each public constructor sets one of these three fields, and the public properties can
        /// replace any of them before the form loads.
        /// </summary>
        private VMSaleOrderItemSold m_SoldItem;
        private VMRestuOrderItemSold m_RestuSoldItem;
        private VMRestuOrderItemModifierSold m_RestuSoldItemModifier;
        /// <summary>
        /// Taken from the item's AppliedDiscountRuleList during grid load. When that was null,
        /// ApplySelectedDiscountRules creates a list here and assigns it to the item.
        /// </summary>
        private List<VMDiscountDefinitionSold> m_AppliedDiscountRuleList;
        /// <summary>
        /// Sum of the per-unit amounts of applied rules matched to grid rows during load; the
        /// special amount is added to it for the shown total.
        /// </summary>
        private decimal m_TotalDiscountsOfRules = 0.0m;
        /// <summary>
        /// Set by the load and by CalculateDiscountAmount; written to the item as an int when OK is
        /// pressed.
        /// </summary>
        private enItemSpecialSaleType m_ItemSpecialSaleType;

        #endregion Class Members

        #region Window Controls

        /// <summary>
        /// Passed to the two table layout panels in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion Window Controls

        #region Constructors

        /// <summary>
        /// Shared setup for the public constructors: layout is set before the controls are created,
        /// and the white-label theme is applied after.
        /// </summary>
        protected SaleOrderItemDiscountSelectionDialog()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
            WhiteLabel.WL.Apply(this);

            // The on-screen num pad follows the runtime setting, which overrides the true that
            // InitializeComponent set on both fields.
            fldPercentDiscount._ShowOnScreenNumPad = CRuntimeSettings.EnableOnScreenKeyboard;
			fldFixedDiscount._ShowOnScreenNumPad = CRuntimeSettings.EnableOnScreenKeyboard;
        }

        /// <summary>
        /// Retail line. Only for this kind does rbDiscountFixed_CheckedChanged cap the fixed amount
        /// at ItemSubTotal.
        /// </summary>
        public SaleOrderItemDiscountSelectionDialog(VMSaleOrderItemSold _SoldItem)
            : this()
        {
            this.m_SoldItem = _SoldItem;
        }

        /// <summary>
        /// Restaurant line. The fixed field keeps its previous maximum for this kind.
        /// </summary>
        public SaleOrderItemDiscountSelectionDialog(VMRestuOrderItemSold _RestuSoldItem)
            : this()
        {
            m_RestuSoldItem = _RestuSoldItem;
        }
        /// <summary>
        /// Restaurant modifier line. Like the restaurant item, it gets no ItemSubTotal cap on the
        /// fixed amount.
        /// </summary>
        public SaleOrderItemDiscountSelectionDialog(VMRestuOrderItemModifierSold _RestuSoldItemModifier)
            : this()
        {
            m_RestuSoldItemModifier = _RestuSoldItemModifier;
        }

        #endregion Constructors

        #region Properties
        /// <summary>
        /// Every branch in the dialog tests SoldItem first, so if it is set together with another
        /// item, the other item is ignored.
        /// </summary>
        public VMSaleOrderItemSold SoldItem 
        { 
            get 
            { 
                return m_SoldItem; 
            }

            set 
            { 
                m_SoldItem = value; 
            }
        }

        /// <summary>
        /// Used only when SoldItem is null.
        /// </summary>
        public VMRestuOrderItemSold RestuSoldItem
        {
            get
            {
                return m_RestuSoldItem;
            }

            set
            {
                m_RestuSoldItem = value;
            }
        }

        /// <summary>
        /// Used only when both SoldItem and RestuSoldItem are null.
        /// </summary>
        public VMRestuOrderItemModifierSold RestuSoldItemModifier
        {
            get
            {
                return m_RestuSoldItemModifier;
            }

            set
            {
                m_RestuSoldItemModifier = value;
            }
        }

        /// <summary>
        /// Read from the client cache on each access; its ID marks the special percent entry.
        /// </summary>
        private VMDiscountDefinitions ItmSpecDiscPct
        {
            get
            {
                return CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountPercentDefination;
            }
        }

        /// <summary>
        /// Read from the cache on each access, like ItmSpecDiscPct. Its ID marks the special fixed
        /// entry, and its values are copied into a new definition when a fixed entry is created.
        /// </summary>
        private VMDiscountDefinitions ItmSpecDiscFxd
        {
            get
            {
                return CClientContext.Current.LinkedPOS.Cache.ItemSpecialDiscountFixedDefination;
            }
        }
        #endregion Properties

        #region Event Handlers

        /// <summary>
        /// Runs once when the form is first shown. It localises the total caption and sets the
        /// decimal places, content type and step of both numeric fields before any mode is chosen.
        /// </summary>
        private void SaleOrderItemDiscountSelectionDialog_Load(object sender, EventArgs e)
        {
            // Skips the locale look-ups while in the designer.
            if (this.DesignMode) return;

            this.lblTotalCaption.Text = string.Format("{0} : ", CLocale.GetTextByName("TOTAL", "Total"));
            this.fldPercentDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldPercentDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldPercentDiscount._NumericContentType = enDecimalContentType.Percent;
            // Both fields stay disabled until a percent or fixed mode is chosen or restored.
            this.fldPercentDiscount.Enabled = false;
            this.fldFixedDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldFixedDiscount._DecimalPlaces = CLocale.DigitsAfterDecimalInAmount;
            this.fldFixedDiscount._NumericContentType = enDecimalContentType.Percent;
            this.fldFixedDiscount.Enabled = false;

            // From two decimals up the step is 5 in the last shown digit (2 digits: 0.05, 3
            // digits: 0.005); one digit steps by 0.1. Any other count keeps the 0.05 set in
            // InitializeComponent.
            switch(CLocale.DigitsAfterDecimalInAmount)
	        {
		        case 1:
                {
                    this.fldFixedDiscount._Increment = 0.1m;
                    this.fldPercentDiscount._Increment = 0.1m;
                    break;
                }
                case 2:
                {
                    this.fldFixedDiscount._Increment = 0.05m;
                    this.fldPercentDiscount._Increment = 0.05m;
                    break;
                }
                case 3:
                {
                    this.fldFixedDiscount._Increment = 0.005m;
                    this.fldPercentDiscount._Increment = 0.005m;
                    break;
                }
                case 4:
                {
                    this.fldFixedDiscount._Increment = 0.0005m;
                    this.fldPercentDiscount._Increment = 0.0005m;
                    break;
                }
                case 5:
                {
                    this.fldFixedDiscount._Increment = 0.00005m;
                    this.fldPercentDiscount._Increment = 0.00005m;
                    break;
                }
                case 6:
                {
                    this.fldFixedDiscount._Increment = 0.000005m;
                    this.fldPercentDiscount._Increment = 0.000005m;
                    break;
                }
                default:
                    break;
	        }
        }

        /// <summary>
        /// Escape cancels the dialog before any child control can handle the key.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Compares the whole key value, so Escape together with a modifier such as Shift does
            // not match and goes on to the base.
            Boolean Handled = false;

            if ((Int32)keyData == (Int32)Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Handled = true;
            }

            if (Handled == true)
            {
                return true;
            }

            // Every other key gets the form's normal command-key processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Discount Rules Grid
        /// <summary>
        /// Called by the grid to fill its data source. It loads the definitions, marks the applied
        /// ones and the rules' total, and then restores the saved special mode on the controls.
        /// </summary>
        private void GridItemDiscountRules__OnGridViewLoad(Boolean _IncludeImages, ref DataTable _DataSource)
        {
			// The value handlers are detached while the stored discount is put back on screen, so
			// checking a radio button or setting a field below does not zero the fields or
			// recalculate. Detaching first also keeps one subscription each when the grid loads
			// more than once.
			CUtility.InvokeUIMethod(this.FindForm(), delegate 
			{
				
				// Each removal has its own try, so a failure in one does not stop the others from
				// being detached.
				try
				{
					this.rbDiscountPercent.CheckedChanged -= new System.EventHandler(this.rbDiscountPercent_CheckedChanged);
				}
				catch
				{ 
					
				}

				try
				{
					this.fldPercentDiscount._OnValueChanged -= new NumericValueChanged(this.fldPercentDiscount__OnValueChanged);
				}
				catch
				{ 
					
				}

				try
				{
					this.rbDiscountFixed.CheckedChanged -= new System.EventHandler(this.rbDiscountFixed_CheckedChanged);
				}
				catch
				{

				}

				try
				{
					this.fldFixedDiscount._OnValueChanged -= new NumericValueChanged(this.fldFixedDiscount__OnValueChanged);
				}
				catch
				{
					
				}
			});
            // Filled by reference by the call below, together with the definition list.
            DataTable itemDiscountRules = null;
            List<VMDiscountDefinitions> itemDiscDefList = new List<VMDiscountDefinitions>();
            CClientContext.Current.LinkedPOS.GetItemDiscountDefinitionList(CClientContext.Current.LinkedPOS.CurrentUser.Offices, ref itemDiscDefList, null, ref itemDiscountRules, false);
            // Runs before the marking loop, so the marking and the grid see the transformed
            // definitions.
            itemDiscDefList.TransformDiscountDefinitions(itemDiscountRules);

            #region Mark Selected Item Discount Rules

            // The first non-null item supplies the applied list. If no item is set, the list stays
            // null and nothing is marked.
            if (this.SoldItem != null)
            {
                m_AppliedDiscountRuleList = SoldItem.AppliedDiscountRuleList;
            }
            else if (this.RestuSoldItem != null)
            {
                m_AppliedDiscountRuleList = RestuSoldItem.AppliedDiscountRuleList;
            }
            else if (this.RestuSoldItemModifier != null)
            {
                m_AppliedDiscountRuleList = RestuSoldItemModifier.AppliedDiscountRuleList;
            }

            // A null list means nothing is applied yet. No row is selected, the rules' total stays
            // zero, and no special entry is searched for below.
            if (m_AppliedDiscountRuleList != null)
            {
                foreach (VMDiscountDefinitions itmDisc in itemDiscDefList)
                {
                    // Applied rules are matched to grid rows by DiscountDefinitionIdPK. A match is
                    // shown as selected with its per-unit amount, which is also added to the total
                    // of rules.
                    VMDiscountDefinitionSold appliedIjdr = m_AppliedDiscountRuleList.FirstOrDefault(idr => idr.DiscountDefinition.DiscountDefinitionIdPK == itmDisc.DiscountDefinitionIdPK);

                    if (appliedIjdr != null)
                    {
                        itmDisc.IsSelected = true;
                        itmDisc.TotDisAmntCalc = appliedIjdr.UnitDiscountAmountCalculated;
                        m_TotalDiscountsOfRules = m_TotalDiscountsOfRules + appliedIjdr.UnitDiscountAmountCalculated;
                    }
                }
            }

            // Built after the marking loop so IsSelected and TotDisAmntCalc reach the grid.
            _DataSource = itemDiscDefList.ToDataTable(true);

            #endregion Mark Selected Item Discount Rules

            #region Mark Selected Item Specific Sales

            // Declared outside the UI delegate so that the delegate below can read and set them.
            // They stay zero or null unless a saved special entry is found.
            decimal specialDiscountPercentOrAmount = 0.0m;
            decimal specialDiscountCalculatedAmount = 0.0m;
            VMDiscountDefinitions specialDiscountDefinition = null;
            VMDiscountDefinitionSold specialDiscountSold = null;

            if (m_AppliedDiscountRuleList != null)
            {
                // The special entry is the applied rule whose ID matches either the percent or the
                // fixed special definition in the cache; the first such entry wins.
                specialDiscountSold = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscPct.DiscountDefinitionIdPK
                                                                                   || adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscFxd.DiscountDefinitionIdPK);
            }

            // The definition comes from the applied entry, so its DiscountAmountOrPercent is the
            // value saved with the item, not the cached one.
            if (specialDiscountSold != null)
            {
                specialDiscountDefinition = specialDiscountSold.DiscountDefinition;
            } 

			// With no special entry found, only the re-attach at the end of this delegate runs.
			// The radio buttons then stay as the designer left them and both fields stay disabled.
			CUtility.InvokeUIMethod(this.FindForm(), delegate 
			{
				// The saved type on the item, not which special definition matched, decides the
				// mode shown. If the type is Regular or none of the five handled values, no branch
				// runs and the found entry is not shown.
				if (specialDiscountDefinition != null)
				{
					// Reset first, so a null ItemSpecialSaleType on the item leaves the default
					// enum value.
					m_ItemSpecialSaleType = 0;

					// The item is chosen in the same SoldItem, RestuSoldItem,
					// RestuSoldItemModifier order as everywhere else.
					if (this.SoldItem != null)
					{
						if (SoldItem.ItemSpecialSaleType != null)
						{
							m_ItemSpecialSaleType = (enItemSpecialSaleType)SoldItem.ItemSpecialSaleType;
						}
					}
					else if (this.RestuSoldItem != null)
					{
						if (RestuSoldItem.ItemSpecialSaleType != null)
						{
							m_ItemSpecialSaleType = (enItemSpecialSaleType)RestuSoldItem.ItemSpecialSaleType;
						}
					}
					else if (this.RestuSoldItemModifier != null)
					{
						if (this.RestuSoldItemModifier.ItemSpecialSaleType != null)
						{
							m_ItemSpecialSaleType = (enItemSpecialSaleType)RestuSoldItemModifier.ItemSpecialSaleType;
						}
					}

					// The gift, sample and promotion handlers stay attached, so checking these
					// buttons also runs their handler. specialDiscountCalculatedAmount is still
					// zero in these three branches, so the total shows zero.
					if (m_ItemSpecialSaleType == enItemSpecialSaleType.Gift)
					{
						// Checking rbGift raises rbGift_CheckedChanged, which clears both fields
						// and calls CalculateDiscountAmount, so Gift is recorded again and the
						// total is set to zero.
						rbGift.Checked = true;
                        lblTotalValue.Text = specialDiscountCalculatedAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                        fldFixedDiscount._Value = 0.0m;
						fldFixedDiscount.Enabled = false;  
						lblFixedDiscountValue.Enabled = false;  
						fldPercentDiscount._Value = 0.0m;
                        fldPercentDiscount.Enabled = false;
                        lblPercentDiscountValue.Enabled = false;
					}
					else if (m_ItemSpecialSaleType == enItemSpecialSaleType.Sample)
					{
						// Same as the gift branch; rbSample_CheckedChanged records Sample.
						rbSample.Checked = true;
                        lblTotalValue.Text = specialDiscountCalculatedAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
						fldFixedDiscount._Value = 0.0m;
						fldFixedDiscount.Enabled = false;  
						lblFixedDiscountValue.Enabled = false;  
						fldPercentDiscount._Value = 0.0m;
                        fldPercentDiscount.Enabled = false;
                        lblPercentDiscountValue.Enabled = false;
					}
					else if (m_ItemSpecialSaleType == enItemSpecialSaleType.Promotion)
					{
						// Same as the gift branch; rbPromotion_CheckedChanged records Promotion.
						rbPromotion.Checked = true;
                        lblTotalValue.Text = specialDiscountCalculatedAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
						fldFixedDiscount._Value = 0.0m;
						fldFixedDiscount.Enabled = false;  
						lblFixedDiscountValue.Enabled = false;  
						fldPercentDiscount._Value = 0.0m;
                        fldPercentDiscount.Enabled = false;
                        lblPercentDiscountValue.Enabled = false;   
					}
					else if (m_ItemSpecialSaleType == enItemSpecialSaleType.SpecialDiscount)
					{
						// SpecialDiscount is the percent mode: the field gets the stored percent,
						// the label the stored per-unit amount, and the total adds that amount to
						// the rules' sum.
						specialDiscountPercentOrAmount = specialDiscountDefinition.DiscountAmountOrPercent;
						// The label shows the per-unit amount stored at the last OK, not one
						// recomputed from the item's current subtotal.
						specialDiscountCalculatedAmount = specialDiscountSold.UnitDiscountAmountCalculated; 

						rbDiscountPercent.Checked = true; 
						fldPercentDiscount._Value = specialDiscountPercentOrAmount;
                        lblPercentDiscountValue.Text = specialDiscountCalculatedAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                        // Example: applied rules summing 5.00 and a stored special amount of 15.00
                        // show a total of 20.00.
                        lblTotalValue.Text = (m_TotalDiscountsOfRules + specialDiscountCalculatedAmount).FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                        fldFixedDiscount._Value = 0.0m;
						fldFixedDiscount.Enabled = false;  
						lblFixedDiscountValue.Enabled = false;	
						// Enabled is set here because rbDiscountPercent_CheckedChanged, which
						// normally enables the field, is detached while this runs.
						fldPercentDiscount.Enabled = true;
						lblPercentDiscountValue.Enabled = true; 
					}
					else if (m_ItemSpecialSaleType == enItemSpecialSaleType.FixedDiscount)
					{
						specialDiscountPercentOrAmount = specialDiscountDefinition.DiscountAmountOrPercent;
						// For the fixed mode, DiscountAmountOrPercent holds the amount entered at
						// the last OK.
						specialDiscountCalculatedAmount = specialDiscountSold.UnitDiscountAmountCalculated; 

						rbDiscountFixed.Checked = true;   
						fldFixedDiscount._Value = specialDiscountPercentOrAmount;
                        lblFixedDiscountValue.Text = specialDiscountCalculatedAmount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                        lblTotalValue.Text = (m_TotalDiscountsOfRules + specialDiscountCalculatedAmount).FormatNumber(CLocale.DigitsAfterDecimalInAmount);
						// Enabled by hand for the same reason as the percent field:
						// rbDiscountFixed_CheckedChanged is detached at this point.
						fldFixedDiscount.Enabled = true;  
						lblFixedDiscountValue.Enabled = true;
						fldPercentDiscount._Value = 0.0m;
                        fldPercentDiscount.Enabled = false;
                        lblPercentDiscountValue.Enabled = false;
					}
				}

				// Attach again only after the restore above; attached earlier, the percent and
				// fixed handlers would overwrite the restored values and labels.
				this.rbDiscountPercent.CheckedChanged += new System.EventHandler(this.rbDiscountPercent_CheckedChanged);
				this.fldPercentDiscount._OnValueChanged += new NumericValueChanged(this.fldPercentDiscount__OnValueChanged);
				this.rbDiscountFixed.CheckedChanged += new System.EventHandler(this.rbDiscountFixed_CheckedChanged);
				this.fldFixedDiscount._OnValueChanged += new NumericValueChanged(this.fldFixedDiscount__OnValueChanged);
			});

            #endregion Mark Selected Item Specific Sales
        }

        /// <summary>
        /// Writes the dialog's choices back to the item. It is called only from tbnOK_Click, with
        /// the grid's selected rows.
        /// </summary>
        private void ApplySelectedDiscountRules(Dictionary<int, DataRow> _SelectedRows)
        {
            // m_AppliedDiscountRuleList was set from the item during grid load; when the item had
            // no list, a new one is given to it. It is cleared here and rebuilt from the selected
            // rows plus at most one special entry.
            if (m_AppliedDiscountRuleList == null)
            {
                m_AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>();

                if (this.SoldItem != null)
                {
                    this.SoldItem.AppliedDiscountRuleList = m_AppliedDiscountRuleList;
                }
                else if (this.RestuSoldItem != null)
                {
                    this.RestuSoldItem.AppliedDiscountRuleList = m_AppliedDiscountRuleList;
                }
                else if (this.RestuSoldItemModifier != null)
                {
                    this.RestuSoldItemModifier.AppliedDiscountRuleList = m_AppliedDiscountRuleList;
                }
            }

            // Removes every earlier entry, the old special one included, so a special entry
            // survives only if it is added again below.
            m_AppliedDiscountRuleList.Clear();

            if (this.SoldItem != null)
            {
                // The type saved is whichever value CalculateDiscountAmount or the load set last.
                // If no mode was ever chosen or restored, it is the enum default.
                this.SoldItem.ItemSpecialSaleType = (int)m_ItemSpecialSaleType;
                // Set to 1 on every OK, even when the selection did not change.
                this.SoldItem.HasCustomizedDiscountRules = 1;
            }
            else if (this.RestuSoldItem != null)
            {
                this.RestuSoldItem.ItemSpecialSaleType = (int)m_ItemSpecialSaleType;
                this.RestuSoldItem.HasCustomizedDiscountRules = 1;
            }
            else if (this.RestuSoldItemModifier != null)
            {
                this.RestuSoldItemModifier.ItemSpecialSaleType = (int)m_ItemSpecialSaleType;
                this.RestuSoldItemModifier.HasCustomizedDiscountRules = 1;
            }

            // A null or empty selection adds no rule rows.
            if (_SelectedRows?.Count > 0)
            {
                foreach (DataRow dataRow in _SelectedRows.Values)
                {
                    // Each selected row is injected into a new definition and wrapped as a sold
                    // discount.
                    m_AppliedDiscountRuleList.Add(new VMDiscountDefinitionSold(CValueIjector.InjectFrom<VMDiscountDefinitions>(new VMDiscountDefinitions(), dataRow)));
                }
            }

            // Percent and fixed add an entry only for a positive value. Gift, sample and promotion
            // add a 100 percent entry, and Regular adds nothing.
            if (m_ItemSpecialSaleType == enItemSpecialSaleType.SpecialDiscount ||
                m_ItemSpecialSaleType == enItemSpecialSaleType.FixedDiscount)
            {
                // The list now holds only what came from the selected grid rows, so these find an
                // entry only when a special definition itself was among them.
                VMDiscountDefinitionSold appliedIjdrPct = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscPct.DiscountDefinitionIdPK);
                VMDiscountDefinitionSold appliedIjdrFxd = m_AppliedDiscountRuleList.FirstOrDefault(adr => adr.DiscountDefinition.DiscountDefinitionIdPK == ItmSpecDiscFxd.DiscountDefinitionIdPK);

                // Both the checked button and a value above zero are required. A type of
                // SpecialDiscount with a zero field reaches the else branch.
                if (this.rbDiscountPercent.Checked == true && this.fldPercentDiscount._Value > 0)
                {
                    VMDiscountDefinitions _IJDefinition = null;
                    // The special entry is valid for today only: StartedAt is midnight, EndedAt
                    // one second before the next midnight. Run at 14:30, it spans 00:00:00 to
                    // 23:59:59 of the same day.
                    DateTime xWhen = DateTime.Now;
                    DateTime fromDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);
                    DateTime toDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);

                    toDate = toDate.AddDays(1);
                    toDate = toDate.AddSeconds(-1); //Include whole toDateTime 

                    if (appliedIjdrPct != null)
                    {
                        _IJDefinition = appliedIjdrPct.DiscountDefinition;
                    }

                    if (_IJDefinition == null)
                    {
                        // Values go into a new VMDiscountDefinitions, so the cached ItmSpecDiscPct
                        // definition itself is not edited here.
                        _IJDefinition = CValueIjector.InjectFrom<VMDiscountDefinitions>(new VMDiscountDefinitions(), this.ItmSpecDiscPct);
                    }

                    // Only reached with a value above zero; a zero percent falls to the else
                    // branch below, and no special entry is kept.
                    _IJDefinition.DiscountAmountOrPercent = this.fldPercentDiscount._Value;
                    _IJDefinition.StartedAt = fromDate;
                    _IJDefinition.EndedAt = toDate;
                    // The office is the user's current office, while the grid lists definitions
                    // for all of the user's Offices.
                    _IJDefinition.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                    
                    if (appliedIjdrPct == null)
                    {
                        appliedIjdrPct = new VMDiscountDefinitionSold(_IJDefinition);
                    }

                    m_AppliedDiscountRuleList.Add(appliedIjdrPct);
                }
                else if (this.rbDiscountFixed.Checked == true && this.fldFixedDiscount._Value > 0)
                {
                    VMDiscountDefinitions _IJDefinition = null;
                    DateTime xWhen = DateTime.Now;
                    DateTime fromDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);
                    DateTime toDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);

                    toDate = toDate.AddDays(1);
                    toDate = toDate.AddSeconds(-1); //Include whole toDateTime 

                    if (appliedIjdrFxd != null)
                    {
                        _IJDefinition = appliedIjdrFxd.DiscountDefinition;
                    }

                    if (_IJDefinition == null)
                    {
                        // Values are copied into a new definition, as in the percent branch, so
                        // the cached ItmSpecDiscFxd definition is not edited.
                        _IJDefinition = CValueIjector.InjectFrom<VMDiscountDefinitions>(new VMDiscountDefinitions(), this.ItmSpecDiscFxd);
                    }

                    // The amount is stored as entered. Only the field's maximum limits it, which
                    // is ItemSubTotal for a retail line.
                    _IJDefinition.DiscountAmountOrPercent = this.fldFixedDiscount._Value;
                    _IJDefinition.StartedAt = fromDate;
                    _IJDefinition.EndedAt = toDate;
                    _IJDefinition.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;

                    if (appliedIjdrFxd == null)
                    {
                        appliedIjdrFxd = new VMDiscountDefinitionSold(_IJDefinition);
                    }

                    m_AppliedDiscountRuleList.Add(appliedIjdrFxd);
                }
                else
                {
                    // No positive value in the chosen mode, so the special entry found above, if
                    // any, is dropped.
                    if (appliedIjdrPct != null)
                    { 
                        // With no positive value, any special entry that came in through the
                        // selected rows is removed, and the percent entry is checked first.
                        m_AppliedDiscountRuleList.Remove(appliedIjdrPct);
                    }
                    else if (appliedIjdrFxd != null)
                    {
                        m_AppliedDiscountRuleList.Remove(appliedIjdrFxd);
                    }
                }
            }
            else if (m_ItemSpecialSaleType != enItemSpecialSaleType.Regular)
            {
                // Gift, sample and promotion are all stored as a copy of the special percent
                // definition set to 100 and valid for today only. The sale type saved on the item
                // is what tells them apart.
                var regularDiscTmp = CValueIjector.InjectFrom<VMDiscountDefinitions>(new VMDiscountDefinitions(), this.ItmSpecDiscPct);
                DateTime xWhen = DateTime.Now;
                DateTime fromDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);
                DateTime toDate = new DateTime(xWhen.Year, xWhen.Month, xWhen.Day, 0, 0, 0);

                toDate = toDate.AddDays(1);
                toDate = toDate.AddSeconds(-1); //Include whole toDateTime 

                // 100 is a percent, since the template is the percent definition.
                regularDiscTmp.DiscountAmountOrPercent = 100;
                regularDiscTmp.StartedAt = fromDate;
                regularDiscTmp.EndedAt = toDate;
                regularDiscTmp.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
                m_AppliedDiscountRuleList.Add(new VMDiscountDefinitionSold(regularDiscTmp)); 
            }
        }

        /// <summary>
        /// Takes the grid's own OK through tbnOK_Click, which reads
        /// GridItemDiscountRules.SelectedRows.
        /// </summary>
        private void GridItemDiscountRules__OnOkButtonClickedEx(Dictionary<int, DataRow> _SelectedRows)
        {
            this.tbnOK_Click(this.tbnOK, new EventArgs());
        }

        #endregion Discount Rules Grid

        #region Special Discount Editor
        //Discount Percentage
        private void rbDiscountPercent_CheckedChanged(Object sender, EventArgs e)
        {
            // Only the button that becomes checked acts here. The change event of the button being
            // unchecked falls through the if and does nothing.
            if (this.rbDiscountPercent.Checked == true)
            {
                this.fldPercentDiscount.Enabled = true;
				// A percent above 100 cannot be entered.
				this.fldPercentDiscount._MaximumValue = 100.0m;
                this.lblPercentDiscountValue.Enabled = true; 
                this.fldFixedDiscount._Value = 0.0m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;
                this.lblFixedDiscountValue.Text = 0.0m.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
                // Recalculates at once, so the labels match whatever percent the field already
                // holds. A zero field shows a total of zero.
                this.CalculateDiscountAmount(enItemSpecialSaleType.SpecialDiscount);
            }
        }

        /// <summary>
        /// Recalculates on each change only while percent mode is on, so zeroing this field from
        /// another mode's handler leaves the labels alone.
        /// </summary>
        private void fldPercentDiscount__OnValueChanged(System.Object _NumericBox, decimal _NewValue)
        {
            if (this.rbDiscountPercent.Checked == true)
            {
                CalculateDiscountAmount(enItemSpecialSaleType.SpecialDiscount);
            }
        }
        //Discount Fixed
        private void rbDiscountFixed_CheckedChanged(Object sender, EventArgs e)
        {
            if (this.rbDiscountFixed.Checked == true)
            {
				this.fldPercentDiscount._Value = 0.0m;
                this.fldPercentDiscount.Enabled = false; 
                this.lblPercentDiscountValue.Enabled = false;
                this.lblPercentDiscountValue.Text = 0.0m.FormatNumber(CLocale.DigitsAfterDecimalInAmount);  
                // The fixed field is cleared on every switch to fixed, so an amount entered before
                // has to be entered again.
                this.fldFixedDiscount._Value = 0.0m;
                if (this.SoldItem != null)
                {
                    // The fixed amount is capped at ItemSubTotal only for a SoldItem; the
                    // restaurant item and modifier keep the previous maximum.
                    this.fldFixedDiscount._MaximumValue = this.SoldItem.ItemSubTotal;
                }
                this.fldFixedDiscount.Enabled = true; 
                this.lblFixedDiscountValue.Enabled = true;
                // The field was just zeroed, so this records FixedDiscount and shows a total of
                // zero until an amount is entered.
                CalculateDiscountAmount(enItemSpecialSaleType.FixedDiscount);
            }
        }

        /// <summary>
        /// Like the percent field, this recalculates only while fixed mode is checked.
        /// </summary>
        private void fldFixedDiscount__OnValueChanged(System.Object _NumericBox, decimal _NewValue)
        {
            if (this.rbDiscountFixed.Checked == true)
            {
                CalculateDiscountAmount(enItemSpecialSaleType.FixedDiscount);
            }
        }

        //Gift
        private void rbGift_CheckedChanged(Object sender, EventArgs e)
        {
            // Clears and disables both fields, then CalculateDiscountAmount records Gift and sets
            // the total to zero.
            if (this.rbGift.Checked == true)
            {
                this.fldPercentDiscount._Value = 0.0m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;
                this.fldFixedDiscount._Value = 0.0m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;
                this.CalculateDiscountAmount(enItemSpecialSaleType.Gift);  
            }
        }

        //Sample
        private void rbSample_CheckedChanged(Object sender, EventArgs e)
        {
            // Same steps as the gift handler, recording Sample.
            if (this.rbSample.Checked == true)
            {
                this.fldPercentDiscount._Value = 0.0m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;
                this.fldFixedDiscount._Value = 0.0m;
                this.fldFixedDiscount.Enabled = false; 
                this.lblFixedDiscountValue.Enabled = false;
                this.CalculateDiscountAmount(enItemSpecialSaleType.Sample);  
            }
        }

        //Promotion
        private void rbPromotion_CheckedChanged(Object sender, EventArgs e)
        {
            // Same steps as the gift handler, recording Promotion.
            if (this.rbPromotion.Checked == true)
            {
                this.fldPercentDiscount._Value = 0.0m;
                this.fldPercentDiscount.Enabled = false;
                this.lblPercentDiscountValue.Enabled = false;
                this.fldFixedDiscount._Value = 0.0m;
                this.fldFixedDiscount.Enabled = false;
                this.lblFixedDiscountValue.Enabled = false;
                this.CalculateDiscountAmount(enItemSpecialSaleType.Promotion);  
            }
        }

        /// <summary>
        /// Records the sale type and refreshes the amount and total labels from the current field
        /// value. The item is not changed until OK.
        /// </summary>
        private void CalculateDiscountAmount(enItemSpecialSaleType _SaleType)
        { 
            // This value is what ApplySelectedDiscountRules saves, so each radio handler must pass
            // its own type.
            m_ItemSpecialSaleType = _SaleType;
            // These start at zero, so with no item set the percent amount works out to zero.
            decimal itemTotalDiscount = 0.0m;
            decimal itemTotalTaxedSubTotal = 0.0m; 

            if (this.SoldItem != null)
            {
                itemTotalDiscount = SoldItem.ItemTotalDiscount;
                itemTotalTaxedSubTotal = SoldItem.ItemTaxableSubTotal; 
            }
            else if (this.RestuSoldItem != null)
            {
                itemTotalDiscount = RestuSoldItem.ItemTotalDiscount;
                itemTotalTaxedSubTotal = this.RestuSoldItem.ItemTaxableSubTotal;
            }
            else if (this.RestuSoldItemModifier != null)
            {
                itemTotalDiscount = RestuSoldItemModifier.ItemTotalDiscount;
                itemTotalTaxedSubTotal = this.RestuSoldItemModifier.ItemTaxableSubTotal;
            }

            // Regular matches none of the branches below and leaves every label as it was.
            if (_SaleType == enItemSpecialSaleType.SpecialDiscount && this.fldPercentDiscount._Value > 0)
            { 
                // The percent is taken of the taxable subtotal plus the item's current discount,
                // then rounded to the amount's decimal places. Example: subtotal 90.00, discount
                // 10.00, 15 percent gives (100 / 100) * 15 = 15.00.
                decimal discCalc = Math.Round(((itemTotalTaxedSubTotal + itemTotalDiscount) / 100) * this.fldPercentDiscount._Value, CLocale.DigitsAfterDecimalInAmount); 

				CUtility.InvokeUIMethod(this.FindForm(), delegate 
				{
					this.lblPercentDiscountValue.Text = discCalc.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
					this.lblTotalValue.Text = (m_TotalDiscountsOfRules + discCalc).FormatNumber(CLocale.DigitsAfterDecimalInAmount);
				});
            }
            else if (_SaleType == enItemSpecialSaleType.FixedDiscount && this.fldFixedDiscount._Value > 0)
            {
				// A fixed discount is shown as the entered amount, with no rounding and no
				// per-item base.
				CUtility.InvokeUIMethod(this.FindForm(), delegate {
					this.lblFixedDiscountValue.Text = this.fldFixedDiscount._Value.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
					this.lblTotalValue.Text = (m_TotalDiscountsOfRules + this.fldFixedDiscount._Value).FormatNumber(CLocale.DigitsAfterDecimalInAmount);
				
				});
            }
            else if (_SaleType != enItemSpecialSaleType.Regular)
            {
				// Reached for gift, sample and promotion, and also for percent or fixed when the
				// field is zero; the total then reads zero, without the rules' sum.
				this.lblTotalValue.Text = 0.0m.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
            }
        }
        #endregion Special Discount Editor

        #region Button Events
        /// <summary>
        /// Reached from the OK button and from the grid's OK event. No check is made on the entered
        /// values before the item is changed.
        /// </summary>
        private void tbnOK_Click(Object sender, EventArgs e)
        {
            // The item is updated before DialogResult is set, since setting it closes the modal
            // dialog.
            this.ApplySelectedDiscountRules(this.GridItemDiscountRules.SelectedRows);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Leaves the item untouched, since only OK writes to it. Escape gives the same result
        /// through ProcessCmdKey.
        /// </summary>
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion Button Events

        #endregion Event Handlers

        #region Methods

        #region Form Methods

        #region Dispose
        /// <summary>
        /// Disposes the component container only when called with disposing true, then always calls
        /// the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region InitializeComponent

        /// <summary>
        /// Builds a one-column table: the rules grid fills the top row, followed by the special
        /// discount panel at 110 pixels, the total at 40 and the buttons at 40. It also subscribes
        /// every event handler, including the four that the grid load detaches and attaches again.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CGridColumn CGridColumn_DiscountDefinitionName = new CGridColumn();
            CGridColumn CGridColumn_DiscountValueText = new CGridColumn();
            CGridColumn CGridColumn_TotalDiscountApplied = new CGridColumn();
            this.tblMain = new TableLayoutPanelEx(this.components);
            this.pnlTotal = new PanelEx();
            this.lblTotalCaption = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.tblButtons = new TableLayoutPanelEx(this.components);
            this.tbnOK = new ButtonEx();
            this.btnCancel = new ButtonEx();
            this.GridItemDiscountRules = new GridViewSimple();
            this.pnlSpecialDiscount = new PanelEx();
            this.fldPercentDiscount = new NumericFieldOSK(); 
            this.lblPercentDiscountValue = new System.Windows.Forms.Label();
            this.rbPromotion = new RadioButtonEx();
            this.rbSample = new RadioButtonEx();
            this.rbGift = new RadioButtonEx();
            this.rbDiscountPercent = new RadioButtonEx();
            this.rbDiscountFixed = new RadioButtonEx();
            this.fldFixedDiscount = new NumericFieldOSK();
            this.lblFixedDiscountValue = new System.Windows.Forms.Label();
            this.tblMain.SuspendLayout();
            this.pnlTotal.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.pnlSpecialDiscount.SuspendLayout();
            this.SuspendLayout();
            //
            // tblMain
            //
            this.tblMain.BackColor = System.Drawing.Color.White;
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.pnlTotal, 0, 2);
            this.tblMain.Controls.Add(this.tblButtons, 0, 3);
            this.tblMain.Controls.Add(this.GridItemDiscountRules, 0, 0);
            this.tblMain.Controls.Add(this.pnlSpecialDiscount, 0, 1);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 4;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.Size = new System.Drawing.Size(598, 475);
            this.tblMain.TabIndex = 0;
            //
            // pnlTotal
            //
            this.pnlTotal.Controls.Add(this.lblTotalCaption);
            this.pnlTotal.Controls.Add(this.lblTotalValue);
            this.pnlTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTotal.Location = new System.Drawing.Point(3, 398);
            this.pnlTotal.Name = "pnlTotal";
            this.pnlTotal.Size = new System.Drawing.Size(592, 34);
            this.pnlTotal.TabIndex = 5;
            //
            // lblTotalCaption
            //
            this.lblTotalCaption.AutoSize = true;
            this.lblTotalCaption.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCaption.Location = new System.Drawing.Point(448, 6);
            this.lblTotalCaption.Name = "lblTotalCaption";
            this.lblTotalCaption.Size = new System.Drawing.Size(80, 25);
            this.lblTotalCaption.TabIndex = 1;
            this.lblTotalCaption.Text = "TOTAL";
            this.lblTotalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lblTotalValue
            //
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTotalValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.Location = new System.Drawing.Point(528, 6);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(58, 25);
            this.lblTotalValue.TabIndex = 0;
            this.lblTotalValue.Text = "0.00";
            this.lblTotalValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tblButtons
            //
            this.tblButtons.ColumnCount = 4;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.Controls.Add(this.tbnOK, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 435);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(598, 40);
            this.tblButtons.TabIndex = 1;
            //
            // tbnOK
            //
            this.tbnOK.BackColor = System.Drawing.Color.Transparent;
            this.tbnOK.DisplayText = "";
            this.tbnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbnOK.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.tbnOK.Location = new System.Drawing.Point(177, 3);
            this.tbnOK.Name = "tbnOK";
            this.tbnOK.Size = new System.Drawing.Size(119, 34);
            this.tbnOK.TabIndex = 0;
            this.tbnOK.Text = "OK";
            this.tbnOK.UseVisualStyleBackColor = false;
            this.tbnOK.Click += new System.EventHandler(this.tbnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisplayText = "";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancel.Location = new System.Drawing.Point(302, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // GridItemDiscountRules
            //
            this.GridItemDiscountRules._ActiveRow = null;
            this.GridItemDiscountRules._AllowColumnGrouping = false;
            this.GridItemDiscountRules._AllowMultipleRowSelection = true;
			CGridColumn_DiscountDefinitionName._Increment = 1m;
			CGridColumn_DiscountDefinitionName._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			CGridColumn_DiscountDefinitionName._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            CGridColumn_DiscountDefinitionName.AllowFilter = true;
            CGridColumn_DiscountDefinitionName.AllowSorting = true;
            CGridColumn_DiscountDefinitionName.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            CGridColumn_DiscountDefinitionName.ContentType = enGridColumnContentType.Text;
            CGridColumn_DiscountDefinitionName.DataPropertyName = "DiscountDefinitionName";
            CGridColumn_DiscountDefinitionName.DisplayFormat = "";
            CGridColumn_DiscountDefinitionName.DisplayName = "NAME";
            CGridColumn_DiscountDefinitionName.DisplayOrder = 0;
            CGridColumn_DiscountDefinitionName.Expression = "";
            CGridColumn_DiscountDefinitionName.ReadOnly = true;
            CGridColumn_DiscountDefinitionName.Visible = true;
            CGridColumn_DiscountDefinitionName.Width = 250;
            CGridColumn_DiscountDefinitionName.WidthStyle = enColumnWidthStyle.Fixed;
			CGridColumn_DiscountValueText._Increment = 1m;
			CGridColumn_DiscountValueText._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			CGridColumn_DiscountValueText._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            CGridColumn_DiscountValueText.AllowFilter = true;
            CGridColumn_DiscountValueText.AllowSorting = true;
            CGridColumn_DiscountValueText.ContentAlign = System.Windows.Forms.HorizontalAlignment.Left;
            CGridColumn_DiscountValueText.ContentType = enGridColumnContentType.Text;
            CGridColumn_DiscountValueText.DataPropertyName = "DiscountAmountOrPercentText";
            CGridColumn_DiscountValueText.DisplayFormat = "";
            CGridColumn_DiscountValueText.DisplayName = "TYPE";
            CGridColumn_DiscountValueText.DisplayOrder = 1;
            CGridColumn_DiscountValueText.Expression = "";
            CGridColumn_DiscountValueText.ReadOnly = true;
            CGridColumn_DiscountValueText.Visible = true;
            CGridColumn_DiscountValueText.Width = 175;
            CGridColumn_DiscountValueText.WidthStyle = enColumnWidthStyle.Fixed;
			CGridColumn_TotalDiscountApplied._DecimalPlaces = 2;
			CGridColumn_TotalDiscountApplied._Increment = 0.05m;
			CGridColumn_TotalDiscountApplied._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			CGridColumn_TotalDiscountApplied._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            CGridColumn_TotalDiscountApplied.AllowFilter = true;
            CGridColumn_TotalDiscountApplied.AllowSorting = true;
            CGridColumn_TotalDiscountApplied.ContentAlign = System.Windows.Forms.HorizontalAlignment.Right;
            CGridColumn_TotalDiscountApplied.ContentType = enGridColumnContentType.Decimal2;
            CGridColumn_TotalDiscountApplied.DataPropertyName = "TotDisAmntCalc";
            CGridColumn_TotalDiscountApplied.DisplayFormat = "0.00";
            CGridColumn_TotalDiscountApplied.DisplayName = "AMOUNT";
            CGridColumn_TotalDiscountApplied.DisplayOrder = 2;
            CGridColumn_TotalDiscountApplied.Expression = "";
            CGridColumn_TotalDiscountApplied.ReadOnly = true;
            CGridColumn_TotalDiscountApplied.Visible = true;
            CGridColumn_TotalDiscountApplied.Width = 135;
            CGridColumn_TotalDiscountApplied.WidthStyle = enColumnWidthStyle.Fixed;
            this.GridItemDiscountRules._Columns = new ElteRio.Windows.CGridColumn[] {
        CGridColumn_DiscountDefinitionName,
        CGridColumn_DiscountValueText,
        CGridColumn_TotalDiscountApplied};
            this.GridItemDiscountRules._HeadingText = "ITEM_DISCOUNT_RULES";
            this.GridItemDiscountRules._SelectedFilter = null;
            this.GridItemDiscountRules._ShowDefaultImageButton = false;
            this.GridItemDiscountRules._ShowDeleteButton = false;
            this.GridItemDiscountRules._ShowEditButton = false;
            this.GridItemDiscountRules._ShowFilterControls = false;
            this.GridItemDiscountRules._ShowNewButton = false;
            this.GridItemDiscountRules._ShowRefreshButton = false;
            this.GridItemDiscountRules._ShowViewButton = false;
            this.GridItemDiscountRules._StatusText = "Status";
            this.GridItemDiscountRules.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GridItemDiscountRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridItemDiscountRules.IsActiveAcontrol = false;
            this.GridItemDiscountRules.Location = new System.Drawing.Point(0, 0);
            this.GridItemDiscountRules.Margin = new System.Windows.Forms.Padding(0);
            this.GridItemDiscountRules.MinimumSize = new System.Drawing.Size(117, 115);
            this.GridItemDiscountRules.Name = "GridInvoiceDiscountRules";
            this.GridItemDiscountRules.Size = new System.Drawing.Size(598, 285);
            this.GridItemDiscountRules.TabIndex = 2;
            this.GridItemDiscountRules._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.GridItemDiscountRules__OnGridViewLoad);
            this.GridItemDiscountRules._OnOkButtonClickedEx += new ElteRio.Windows.OkButtonClickedEx(this.GridItemDiscountRules__OnOkButtonClickedEx);
            //
            // pnlSpecialDiscount
            //
            this.pnlSpecialDiscount.Controls.Add(this.fldPercentDiscount); 
            this.pnlSpecialDiscount.Controls.Add(this.lblPercentDiscountValue);
            this.pnlSpecialDiscount.Controls.Add(this.rbPromotion);
            this.pnlSpecialDiscount.Controls.Add(this.rbSample);
            this.pnlSpecialDiscount.Controls.Add(this.rbGift);
            this.pnlSpecialDiscount.Controls.Add(this.rbDiscountPercent);
            this.pnlSpecialDiscount.Controls.Add(this.rbDiscountFixed);
            this.pnlSpecialDiscount.Controls.Add(this.fldFixedDiscount);
            this.pnlSpecialDiscount.Controls.Add(this.lblFixedDiscountValue);
            this.pnlSpecialDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSpecialDiscount.Location = new System.Drawing.Point(2, 287);
            this.pnlSpecialDiscount.Margin = new System.Windows.Forms.Padding(2);
            this.pnlSpecialDiscount.Name = "pnlSpecialDiscount";
            this.pnlSpecialDiscount.Size = new System.Drawing.Size(594, 106);
            this.pnlSpecialDiscount.TabIndex = 6;
            //
            // fldPercentDiscount
            //
			this.fldPercentDiscount._DecimalPlaces = 2;
			this.fldPercentDiscount._Increment = 0.05m;
            this.fldPercentDiscount._LabelWidth = 1;
            this.fldPercentDiscount._Mandatory = false;
			this.fldPercentDiscount._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.fldPercentDiscount._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fldPercentDiscount._NumericContentType = enDecimalContentType.Percent;
            this.fldPercentDiscount._ShowOnScreenNumPad = true;
			this.fldPercentDiscount._Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.fldPercentDiscount._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldPercentDiscount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldPercentDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldPercentDiscount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fldPercentDiscount.Location = new System.Drawing.Point(403, 39);
            this.fldPercentDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.fldPercentDiscount.Name = "fldPercentDiscount";
            this.fldPercentDiscount.Size = new System.Drawing.Size(95, 26);
            this.fldPercentDiscount.TabIndex = 2;
            this.fldPercentDiscount._OnValueChanged += new ElteRio.Windows.NumericValueChanged(this.fldPercentDiscount__OnValueChanged);
            //
            // lblPercentDiscountValue
            //
            this.lblPercentDiscountValue.Enabled = false;
            this.lblPercentDiscountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentDiscountValue.Location = new System.Drawing.Point(501, 40);
            this.lblPercentDiscountValue.Name = "lblPercentDiscountValue";
            this.lblPercentDiscountValue.Size = new System.Drawing.Size(84, 24);
            this.lblPercentDiscountValue.TabIndex = 11;
            this.lblPercentDiscountValue.Text = "0.00";
            this.lblPercentDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // rbPromotion
            //
            this.rbPromotion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPromotion.Location = new System.Drawing.Point(29, 72);
            this.rbPromotion.Name = "rbPromotion";
            this.rbPromotion.Size = new System.Drawing.Size(135, 24);
            this.rbPromotion.TabIndex = 9;
            this.rbPromotion.Text = "PROMOTION";
            this.rbPromotion.UseVisualStyleBackColor = true;
            this.rbPromotion.CheckedChanged += new System.EventHandler(this.rbPromotion_CheckedChanged);
            //
            // rbSample
            //
            this.rbSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSample.Location = new System.Drawing.Point(29, 40);
            this.rbSample.Name = "rbSample";
            this.rbSample.Size = new System.Drawing.Size(135, 24);
            this.rbSample.TabIndex = 8;
            this.rbSample.Text = "SAMPLE";
            this.rbSample.UseVisualStyleBackColor = true;
            this.rbSample.CheckedChanged += new System.EventHandler(this.rbSample_CheckedChanged);
            //
            // rbGift
            //
            this.rbGift.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGift.Location = new System.Drawing.Point(29, 7);
            this.rbGift.Name = "rbGift";
            this.rbGift.Size = new System.Drawing.Size(135, 24);
            this.rbGift.TabIndex = 7;
            this.rbGift.Text = "GIFT";
            this.rbGift.UseVisualStyleBackColor = true;
            this.rbGift.CheckedChanged += new System.EventHandler(this.rbGift_CheckedChanged);
            //
            // rbDiscountPercent
            //
            this.rbDiscountPercent.AutoSize = true;
            this.rbDiscountPercent.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscountPercent.Location = new System.Drawing.Point(298, 40);
            this.rbDiscountPercent.Name = "rbDiscountPercent";
            this.rbDiscountPercent.Size = new System.Drawing.Size(102, 24);
            this.rbDiscountPercent.TabIndex = 3;
            this.rbDiscountPercent.Text = "PERCENT";
            this.rbDiscountPercent.UseVisualStyleBackColor = true;
            this.rbDiscountPercent.CheckedChanged += new System.EventHandler(this.rbDiscountPercent_CheckedChanged);
            //
            // rbDiscountFixed
            //
            this.rbDiscountFixed.AutoSize = true;
            this.rbDiscountFixed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbDiscountFixed.Location = new System.Drawing.Point(298, 72);
            this.rbDiscountFixed.Name = "rbDiscountFixed";
            this.rbDiscountFixed.Size = new System.Drawing.Size(76, 24);
            this.rbDiscountFixed.TabIndex = 4;
            this.rbDiscountFixed.Text = "FIXED";
            this.rbDiscountFixed.UseVisualStyleBackColor = true;
            this.rbDiscountFixed.CheckedChanged += new System.EventHandler(this.rbDiscountFixed_CheckedChanged);
            //
            // fldFixedDiscount
            //
			this.fldFixedDiscount._DecimalPlaces = 2;
			this.fldFixedDiscount._Increment = 0.05m;
            this.fldFixedDiscount._LabelWidth = 1;
            this.fldFixedDiscount._Mandatory = false;
			this.fldFixedDiscount._MaximumValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
			this.fldFixedDiscount._MinimumValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.fldFixedDiscount._NumericContentType = enDecimalContentType.Percent;
            this.fldFixedDiscount._ShowOnScreenNumPad = true;
			this.fldFixedDiscount._Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.fldFixedDiscount._ValueForeColor = System.Drawing.SystemColors.ControlText;
            this.fldFixedDiscount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldFixedDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fldFixedDiscount.Location = new System.Drawing.Point(403, 72);
            this.fldFixedDiscount.Margin = new System.Windows.Forms.Padding(0);
            this.fldFixedDiscount.Name = "fldFixedDiscount";
            this.fldFixedDiscount.Size = new System.Drawing.Size(95, 26);
            this.fldFixedDiscount.TabIndex = 2;
            this.fldFixedDiscount._OnValueChanged += new ElteRio.Windows.NumericValueChanged(this.fldFixedDiscount__OnValueChanged);
            //
            // lblFixedDiscountValue
            //
            this.lblFixedDiscountValue.Enabled = false;
            this.lblFixedDiscountValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFixedDiscountValue.Location = new System.Drawing.Point(501, 72);
            this.lblFixedDiscountValue.Name = "lblFixedDiscountValue";
            this.lblFixedDiscountValue.Size = new System.Drawing.Size(84, 24);
            this.lblFixedDiscountValue.TabIndex = 6;
            this.lblFixedDiscountValue.Text = "0.00";
            this.lblFixedDiscountValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // SaleOrderItemDiscountSelectionDialog
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaleOrderItemDiscountSelectionDialog";
            this.Sizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ITEM_DISCOUNT_RULES";
            this.Load += new System.EventHandler(this.SaleOrderItemDiscountSelectionDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.pnlTotal.ResumeLayout(false);
            this.pnlTotal.PerformLayout();
            this.tblButtons.ResumeLayout(false);
            this.pnlSpecialDiscount.ResumeLayout(false);
            this.pnlSpecialDiscount.PerformLayout();
            this.ResumeLayout(false);
        }

        private TableLayoutPanelEx tblMain;
		private TableLayoutPanelEx tblButtons;
		private ButtonEx tbnOK;
		private ButtonEx btnCancel;
		/// <summary>
		/// Its Name is set to GridInvoiceDiscountRules in InitializeComponent, so lookups by
		/// control name must use that name.
		/// </summary>
		private GridViewSimple GridItemDiscountRules; 
        private PanelEx pnlTotal;
        private System.Windows.Forms.Label lblTotalCaption;
        /// <summary>
        /// Shows the rules' sum plus the special amount in percent or fixed mode. It shows zero for
        /// gift, sample and promotion and for a zero field.
        /// </summary>
        private System.Windows.Forms.Label lblTotalValue;
        private PanelEx pnlSpecialDiscount;
        private RadioButtonEx rbDiscountPercent;
        private RadioButtonEx rbDiscountFixed;
        private System.Windows.Forms.Label lblFixedDiscountValue;
        private RadioButtonEx rbGift;
		private RadioButtonEx rbSample;
		private RadioButtonEx rbPromotion;
		private System.Windows.Forms.Label lblPercentDiscountValue;
		/// <summary>
		/// Each numeric field is enabled only in its own mode. ApplySelectedDiscountRules and
		/// CalculateDiscountAmount read their values.
		/// </summary>
		private NumericFieldOSK fldPercentDiscount;
		private NumericFieldOSK fldFixedDiscount;

        #endregion InitializeComponent  

        #endregion Form Methods

        #endregion Methods

    }
}
