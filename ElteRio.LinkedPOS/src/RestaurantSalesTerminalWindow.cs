#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The restaurant sales terminal: the floors of the office's floor plan with their tables (an
    /// occupied table shows its open order), the order of the chosen table on a RestuOrderGrid,
    /// the menu chosen at the start (CClientGlobal.RESTU_SELECTED_MENU) whose items are added to
    /// the order, and Pay, which takes the payment and closes the order with its ledger entries.
    /// </summary>
    public partial class RestaurantSalesTerminalWindow : ThemedForm
    {
        public RestaurantSalesTerminalWindow()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
            // The menu control loads its menu when it is shown, so it is named here.
            ctrlMenu.MenuName = CClientGlobal.RESTU_SELECTED_MENU;
        }

        private void RestaurantSalesTerminalWindow_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            string floorPlanXml = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuFloorPlan(ref floorPlanXml);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            CRestaurantFloorPlan floorPlan = new CRestaurantFloorPlan();
            if (!string.IsNullOrWhiteSpace(floorPlanXml))
            {
                floorPlan.Open(floorPlanXml);
            }
            foreach (CRestaurantFloor floor in floorPlan.Floors)
            {
                FloorDisplayCanvas canvas = new FloorDisplayCanvas { Dock = DockStyle.Fill };
                canvas.SetFloor(floor);
                canvas.RefreshFloor();
                canvas.OnFloorDisplayObjectActivated += Canvas_OnFloorDisplayObjectActivated;
                TabPage page = new TabPage(floor.FloorName);
                page.Controls.Add(canvas);
                tabFloors.TabPages.Add(page);
            }
            ShowOrder();
        }

        /// <summary>
        /// A table clicked: its open order is shown, or an empty one for the table.
        /// </summary>
        private void Canvas_OnFloorDisplayObjectActivated(IFloorDisplayObject _FloorDisplayObject)
        {
            FloorDisplayCanvas canvas = _FloorDisplayObject.FloorDisplayCanvas;
            canvas.RefreshFloor();
            if (_FloorDisplayObject.IsOccupied && (_FloorDisplayObject.RestuOrder != null))
            {
                VMRestuOrder order = null;
                List<VMRestuOrderItemSold> soldItems = null;
                enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuOrderOnly(_FloorDisplayObject.RestuOrder.RestuOrderIdPK, null, ref order);
                if ((rc == enReturnCode.Success) && (order != null))
                {
                    rc = CClientContext.Current.LinkedPOS.GetRestuOrderItems(order.RestuOrderIdPK, ref soldItems);
                }
                if ((rc != enReturnCode.Success) || (order == null))
                {
                    Msg.Err(CLocale.GetErrMsg(rc), this);
                    return;
                }
                ctrlOrderGrid.LoadRestuOrder(order, soldItems);
            }
            else
            {
                ctrlOrderGrid.SetTable(canvas.OrderId, canvas.FloorName, _FloorDisplayObject.FloorObject.OrderId, _FloorDisplayObject.FloorObject.Text);
            }
            lblTable.Text = string.Format("{0} / {1}", canvas.FloorName, _FloorDisplayObject.FloorObject.Text);
            ShowOrder();
        }

        private void ctrlMenu__OnMenuItemClick(object sender, EventArgs e)
        {
            ctrlOrderGrid.btnMenuItem_Click(sender, e);
        }

        private void ctrlOrderGrid_OnRestuOrderChanged()
        {
            ShowOrder();
            RefreshFloors();
        }

        /// <summary>
        /// The order's total, and Pay while it has lines.
        /// </summary>
        private void ShowOrder()
        {
            VMRestuOrder order = ctrlOrderGrid.RestuOrder;
            lblTotal.Text = CFormatHelper.FormatNumber(order?.GrandTotal ?? decimal.Zero, CLocale.DigitsAfterDecimalInAmount);
            btnPay.Enabled = order?.SoldItems?.Count > 0;
        }

        /// <summary>
        /// Marks the tables that open orders occupy.
        /// </summary>
        private void RefreshFloors()
        {
            foreach (TabPage page in tabFloors.TabPages)
            {
                foreach (FloorDisplayCanvas canvas in page.Controls.OfType<FloorDisplayCanvas>())
                {
                    canvas.RefreshFloor();
                }
            }
        }

        /// <summary>
        /// Takes the payment of the order on the grid; paid in full, the order is closed, its
        /// ledger entries posted, and its table is free again.
        /// </summary>
        private void btnPay_Click(object sender, EventArgs e)
        {
            ctrlOrderGrid.btnSave_Click(sender, e);
            VMRestuOrder order = ctrlOrderGrid.RestuOrder;
            if ((order == null) || !(order.SoldItems?.Count > 0) || !ctrlOrderGrid.IsRestuOrderOpen(order))
            {
                Msg.Err(CLocale.GetTextByName("ORDER_NOT_OPEN", "Oder not open."), this);
                return;
            }
            using (RestaurantPaymentDialog dlg = new RestaurantPaymentDialog { RestuOrder = order })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
            }
            order.ModifiedDate = CUtility.GetCurrentDateTime();
            order.ModifiedBy = CClientContext.Current.LinkedPOS.CurrentUser.UserId;
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateRestuOrder(order);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            ctrlOrderGrid.ResetOrder();
            lblTable.Text = "";
            RefreshFloors();
            ShowOrder();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
