#region

using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// The restaurant order of one table (or other source) as a grid of lines: each menu item row
    /// with its modifier rows below it, kept in m_RestuOrderItems, and the order saved on every
    /// change.
    /// </summary>
    public partial class RestuOrderGrid
    {
        #region Variables

        private const int ROW_HEIGHT = 40;

        private static readonly Color HighlightedGroupBackColor = Color.FromArgb(220, 235, 252);

        private readonly Font MediumPrimaryCellFont = new Font("Tahoma", 11F, FontStyle.Bold);
        private readonly Font MediumSecondaryCellFont = new Font("Tahoma", 10F);
        private readonly Font SmallSecondaryCellFont = new Font("Tahoma", 9F);
        private readonly Font SmallestSecondaryCellFont = new Font("Tahoma", 8F);

        /// <summary>
        /// The floor and the table or room of a dine-in order; a negative id means none is
        /// selected.
        /// </summary>
        private int m_FloorId = -1;
        private string m_FloorName = "";
        private int m_TableOrRoomId = -1;
        private string m_TableOrRoomName = "";

        /// <summary>
        /// The modifier mode for the next menu item tap; None adds a plain line.
        /// </summary>
        private enRestuMenuModifiers m_MenuModifier = enRestuMenuModifiers.None;

        protected enSize m_ViewSize = enSize.MEDIUM;

        /// <summary>
        /// One group for each menu item row on the grid, in the order the rows were added.
        /// </summary>
        private List<RestuSaleOrderItemsGroup> m_RestuOrderItems = new List<RestuSaleOrderItemsGroup>();

        #endregion

        #region Properties

        public enRestuOrderSourceType OrderSourceType { get; set; } = enRestuOrderSourceType.DineIn;

        public virtual enSize _ViewSize
        {
            get { return m_ViewSize; }
            set { m_ViewSize = value; }
        }

        /// <summary>
        /// The order on the grid; null until the first menu item is added.
        /// </summary>
        public VMRestuOrder RestuOrder { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Raised when the grid dropped an order that was no longer open.
        /// </summary>
        public event Action OnRestuOrderReset;

        /// <summary>
        /// Raised when the order on the grid changed.
        /// </summary>
        public event Action OnRestuOrderChanged;

        #endregion

        #region Methods

        public RestuOrderGrid()
        {
            InitializeComponent();
        }

        public void FireOnRestuOrderChanged()
        {
            OnRestuOrderChanged?.Invoke();
        }

        /// <summary>
        /// An order not saved yet is open; a saved one is open while its stored status is Ordered.
        /// </summary>
        public bool IsRestuOrderOpen(VMRestuOrder _RestuOrder)
        {
            if (_RestuOrder == null)
            {
                return false;
            }
            if (_RestuOrder.Action == enAction.Add)
            {
                return true;
            }

            VMRestuOrder storedOrder = null;
            if (CClientContext.Current.LinkedPOS.GetRestuOrderOnly(_RestuOrder.RestuOrderIdPK, null, ref storedOrder) != enReturnCode.Success || storedOrder == null)
            {
                return false;
            }
            return storedOrder.RestuOrderStatusIdFK == (int)enRestuOrderStatus.Ordered;
        }

        /// <summary>
        /// Takes the table (or room) of a floor that the next new order is for, and empties the
        /// grid.
        /// </summary>
        public void SetTable(int _FloorId, string _FloorName, int _TableOrRoomId, string _TableOrRoomName)
        {
            ResetOrder();
            m_FloorId = _FloorId;
            m_FloorName = _FloorName ?? "";
            m_TableOrRoomId = _TableOrRoomId;
            m_TableOrRoomName = _TableOrRoomName ?? "";
        }

        /// <summary>
        /// Shows a saved order with its lines and their modifiers, each priced again by the tax
        /// and discount rules, so that more items may be added and the order paid.
        /// </summary>
        public void LoadRestuOrder(VMRestuOrder _RestuOrder, List<VMRestuOrderItemSold> _SoldItems)
        {
            SetTable(_RestuOrder.FloorId, _RestuOrder.FloorName, _RestuOrder.TableOrRoomId, _RestuOrder.TableOrRoomName);
            RestuOrder = _RestuOrder;
            RestuOrder.SoldItems = _SoldItems.Where(i => i.Item != null).ToList();
            RestuOrder.PaymentInfoList = RestuOrder.PaymentInfoList ?? new List<VMPaymentInfo>();
            foreach (VMRestuOrderItemSold itemSold in _SoldItems.Where(i => i.Item != null))
            {
                PriceLine(itemSold, itemSold.Item);
                CClientContext.Current.LinkedPOS.ApplyRestuOrderItemDiscountRules(itemSold, RestuOrder);
                if ((itemSold.Item.PriceInclusiveTaxes & (int)enPriceInclusiveTax.OutputTaxes) == (int)enPriceInclusiveTax.OutputTaxes)
                {
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(itemSold, false, true);
                }
                else
                {
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemTaxRules(itemSold);
                }
                RestuSaleOrderItemsGroup group = new RestuSaleOrderItemsGroup { Item = itemSold.Item };
                group.MainItemRow = AddLineRow(group, itemSold.ItemName, enRestuMenuModifiers.None, itemSold.Item, itemSold.QuantitySold, itemSold.ItemTotal, MediumPrimaryCellFont, itemSold);
                m_RestuOrderItems.Add(group);

                foreach (VMRestuOrderItemModifierSold modifierSold in (itemSold.ItemModifiers ?? new List<VMRestuOrderItemModifierSold>()).Where(m => m.Item != null))
                {
                    enRestuMenuModifiers modifier = (enRestuMenuModifiers)modifierSold.ModifierType;
                    decimal quantity = modifierSold.QuantitySold;
                    PriceLine(modifierSold, modifierSold.Item);
                    if (modifier == enRestuMenuModifiers.CancelItem)
                    {
                        modifierSold.PricePerUnit = modifierSold.PriceTaxableAmount = modifierSold.PriceNetPerUnit = decimal.Zero;
                    }
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierDiscountRules(modifierSold, RestuOrder);
                    CClientContext.Current.LinkedPOS.ApplyRestuOrderItemModifierTaxRules(modifierSold);
                    string name = (modifier == enRestuMenuModifiers.Discount) ? $"     {modifierSold.ItemName}" : $"     {modifier} {modifierSold.ItemName}";
                    group.ModifierItemRows.Add(AddLineRow(group, name, modifier, modifierSold.Item, quantity, modifierSold.ItemTotal, MediumSecondaryCellFont, modifierSold));
                }
            }
            if (dgvRestuOrder.Rows.Count > 0)
            {
                HighlightRestuSaleOrderItemsGroup(dgvRestuOrder.Rows[0]);
            }
            FireOnRestuOrderChanged();
        }

        /// <summary>
        /// A line's prices from its item, and its totals cleared for the rules to fill.
        /// </summary>
        private static void PriceLine(VMSaleOrderItemSold _Line, VMItem _Item)
        {
            _Line.PricePerUnit = Math.Round(_Item.SellingPricePerUnit, CLocale.DigitsAfterDecimalInAmount);
            _Line.EditedPricePerUnit = _Item.SellingPricePerUnit;
            _Line.PriceDiscountAmount = decimal.Zero;
            _Line.PriceTaxableAmount = _Line.PricePerUnit;
            _Line.PriceTaxAmount = decimal.Zero;
            _Line.PriceNetPerUnit = _Line.PricePerUnit;
            _Line.ItemSubTotal = _Line.ItemTotalDiscount = _Line.ItemTaxableSubTotal = _Line.ItemTotalTax = _Line.ItemTotal = decimal.Zero;
            _Line.AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>();
            _Line.AppliedTaxRuleList = new List<VMTaxDefinitionSold>();
        }

        /// <summary>
        /// Adds a row of the group to the grid: the selection image, the name, the quantity and the
        /// total, the line in the quantity cell's Tag.
        /// </summary>
        private DataGridViewRow AddLineRow(RestuSaleOrderItemsGroup _Group, string _Name, enRestuMenuModifiers _Modifier, VMItem _Item, decimal _Quantity, decimal _Total, Font _Font, VMSaleOrderItemSold _Line)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.Cells.Add(new DataGridViewImageCell { Value = Properties.Resources.blank_transparent_16x16, Tag = false });
            row.Cells.Add(new DataGridViewTextBoxCell { Value = _Name, Tag = new Tuple<enRestuMenuModifiers, VMItem>(_Modifier, _Item) });
            row.Cells.Add(new DataGridViewTextBoxCell { Value = (_Quantity > 0) ? CFormatHelper.FormatNumber(_Quantity, CLocale.DigitsAfterDecimalInQuantity) : "" });
            row.Cells.Add(new DataGridViewTextBoxCell { Value = (_Modifier == enRestuMenuModifiers.CancelItem) ? "" : CFormatHelper.FormatNumber(_Total, CLocale.DigitsAfterDecimalInAmount) });
            row.Cells[1].Style.Font = _Font;
            row.Cells[2].Style.Font = _Font;
            row.Cells[3].Style.Font = _Font;
            row.Cells[2].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            row.Cells[3].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvRestuOrder.Rows.Add(row);
            row.Height = ROW_HEIGHT;
            row.Tag = _Group;
            row.Cells[2].Tag = _Line;
            return row;
        }

        /// <summary>
        /// Empties the grid and drops the order and the modifier mode.
        /// </summary>
        public void ResetOrder()
        {
            RestuOrder = null;
            m_RestuOrderItems.Clear();
            dgvRestuOrder.Rows.Clear();
            m_MenuModifier = enRestuMenuModifiers.None;
        }

        /// <summary>
        /// A saved order may be changed only while nobody else has saved it since it was read:
        /// its stored ModifiedDate must still be the one on the grid. Says why when it may not.
        /// </summary>
        public bool ValidateTimeStamp()
        {
            if (RestuOrder == null || RestuOrder.Action == enAction.Add)
            {
                return true;
            }

            VMRestuOrder storedOrder = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuOrderOnly(RestuOrder.RestuOrderIdPK, null, ref storedOrder);
            if (rc != enReturnCode.Success || storedOrder == null)
            {
                Msg.Err(CLocale.GetErrMsg(rc), FindForm());
                return false;
            }
            if (storedOrder.ModifiedDate != RestuOrder.ModifiedDate)
            {
                Msg.Err(CLocale.GetTextByName("ORDER_CHANGED_BY_ANOTHER_USER", "The order was changed by another user. Please open it again."), FindForm());
                return false;
            }
            return true;
        }

        public void HighlightRestuSaleOrderItemsGroup(DataGridViewRow _NewItemRow)
        {
            HighlightRestuSaleOrderItemsGroup(_NewItemRow, -1);
        }

        /// <summary>
        /// Marks the rows of the row's group (the icon cell's Tag true and a tinted back colour)
        /// and unmarks all others, then scrolls the row with the given index, or the row itself
        /// when the index is negative, into view.
        /// </summary>
        public void HighlightRestuSaleOrderItemsGroup(DataGridViewRow _Row, int _ScrollToRowIndex)
        {
            RestuSaleOrderItemsGroup group = _Row?.Tag as RestuSaleOrderItemsGroup;
            foreach (DataGridViewRow row in dgvRestuOrder.Rows)
            {
                bool inGroup = group != null && row.Tag == group;
                row.Cells[0].Tag = inGroup;
                row.DefaultCellStyle.BackColor = inGroup ? HighlightedGroupBackColor : dgvRestuOrder.DefaultCellStyle.BackColor;
            }

            int index = _ScrollToRowIndex >= 0 ? _ScrollToRowIndex : (_Row?.Index ?? -1);
            if (index >= 0 && index < dgvRestuOrder.Rows.Count && !dgvRestuOrder.Rows[index].Displayed)
            {
                dgvRestuOrder.FirstDisplayedScrollingRowIndex = index;
            }
        }

        private void dgvRestuOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                HighlightRestuSaleOrderItemsGroup(dgvRestuOrder.Rows[e.RowIndex]);
            }
        }

        /// <summary>
        /// Puts the grid's lines, each with its modifiers, and their totals into the order and
        /// saves it; a saved new order is then updated on later saves.
        /// </summary>
        public void btnSave_Click(object sender, EventArgs e)
        {
            if (RestuOrder == null || dgvRestuOrder.Rows.Count == 0)
            {
                return;
            }

            List<VMRestuOrderItemSold> soldItems = new List<VMRestuOrderItemSold>();
            foreach (RestuSaleOrderItemsGroup group in m_RestuOrderItems)
            {
                VMRestuOrderItemSold soldItem = group.MainItemRow?.Cells[2].Tag as VMRestuOrderItemSold;
                if (soldItem == null)
                {
                    continue;
                }
                soldItem.ItemModifiers = group.ModifierItemRows.Select(r => r.Cells[2].Tag as VMRestuOrderItemModifierSold).Where(m => m != null).ToList();
                soldItems.Add(soldItem);
            }

            IEnumerable<VMSaleOrderItemSold> lines = soldItems.Cast<VMSaleOrderItemSold>().Concat(soldItems.SelectMany(i => i.ItemModifiers));
            RestuOrder.SoldItems = soldItems;
            RestuOrder.OrderSubTotal = lines.Sum(l => l.ItemSubTotal);
            RestuOrder.GrandDiscountAmount = lines.Sum(l => l.ItemTotalDiscount);
            RestuOrder.GrandTaxAmount = lines.Sum(l => l.ItemTotalTax);
            RestuOrder.GrandTotal = lines.Sum(l => l.ItemTotal);
            RestuOrder.ModifiedDate = CUtility.GetCurrentDateTime();
            RestuOrder.ModifiedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;

            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateRestuOrder(RestuOrder);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), FindForm());
                return;
            }

            RestuOrder.Action = enAction.Update;
            FireOnRestuOrderChanged();
        }

        #endregion
    }
}
