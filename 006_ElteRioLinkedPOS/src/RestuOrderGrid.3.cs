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
