#region

using System;
using System.Collections.Generic;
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
    /// Moves the open order of an occupied table to a vacant table. It shows every floor of the
    /// source table's floor plan in pick mode (occupied tables hidden); clicking a table moves
    /// the order there and closes with OK.
    /// </summary>
    public partial class TransferTable : ThemedForm
    {
        #region Properties

        public IFloorDisplayObject SourceFloorObject { get; }

        /// <summary>
        /// The table the order moved to, as the source's own floor plan shows it.
        /// </summary>
        public IFloorDisplayObject TargetFloorObject { get; private set; }

        /// <summary>
        /// The OrderId of the floor the order moved to.
        /// </summary>
        public int TargetFloorId { get; private set; } = -1;

        #endregion

        #region Methods

        public TransferTable(IFloorDisplayObject _SourceFloorObject)
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
            SourceFloorObject = _SourceFloorObject;
        }

        private void TransferTable_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            foreach (FloorDisplayCanvas canvas in GetFloorCanvases())
            {
                CRestaurantFloor floor = new CRestaurantFloor { OrderId = canvas.OrderId, FloorName = canvas.FloorName };
                floor.FloorObjectList.AddRange(canvas.FloorObjectList.Where(o => o.FloorObject != null).Select(o => o.FloorObject));

                TabPage page = new TabPage(floor.FloorName) { BackColor = System.Drawing.Color.White };
                FloorDisplayCanvas pickCanvas = new FloorDisplayCanvas(SourceFloorObject) { Dock = DockStyle.Fill };
                page.Controls.Add(pickCanvas);
                ctrlTabFloors.TabPages.Add(page);

                pickCanvas.SetFloor(floor, 1);
                pickCanvas.OnFloorDisplayObjectSelected += FloorCanvas_OnFloorDisplayObjectSelected;
                if (canvas == SourceFloorObject?.FloorDisplayCanvas)
                {
                    ctrlTabFloors.SelectedTab = page;
                }
            }
        }

        /// <summary>
        /// The canvases of the floor plan that holds the source table: every floor of the tab
        /// control three levels above its canvas, or only its own floor.
        /// </summary>
        private List<FloorDisplayCanvas> GetFloorCanvases()
        {
            List<FloorDisplayCanvas> canvases = new List<FloorDisplayCanvas>();
            FloorDisplayCanvas sourceCanvas = SourceFloorObject?.FloorDisplayCanvas;
            if (sourceCanvas == null)
            {
                return canvases;
            }

            TabControl floorTabs = sourceCanvas.Parent?.Parent?.Parent as TabControl;
            if (floorTabs != null)
            {
                foreach (TabPage page in floorTabs.TabPages)
                {
                    FindCanvases(page, canvases);
                }
            }

            if (!canvases.Contains(sourceCanvas))
            {
                canvases.Add(sourceCanvas);
            }
            return canvases;
        }

        private static void FindCanvases(Control _Parent, List<FloorDisplayCanvas> _Canvases)
        {
            foreach (Control control in _Parent.Controls)
            {
                if (control is FloorDisplayCanvas canvas)
                {
                    _Canvases.Add(canvas);
                }
                else
                {
                    FindCanvases(control, _Canvases);
                }
            }
        }

        /// <summary>
        /// Moves the source's order to the picked table; the source table itself is no target.
        /// </summary>
        private void FloorCanvas_OnFloorDisplayObjectSelected(IFloorDisplayObject _FloorDisplayObject)
        {
            if (_FloorDisplayObject?.FloorObject == null || SourceFloorObject?.RestuOrder == null)
            {
                return;
            }
            if (_FloorDisplayObject.FloorObject == SourceFloorObject.FloorObject)
            {
                return;
            }

            int floorId = _FloorDisplayObject.FloorDisplayCanvas.OrderId;
            int tableId = _FloorDisplayObject.FloorObject.OrderId;
            enReturnCode rc = CClientContext.Current.LinkedPOS.TransferRestaurantTableOrRoom(SourceFloorObject.RestuOrder.RestuOrderIdPK,
                floorId, tableId, CClientContext.Current.LinkedPOS.CurrentUser.UserId, CClientContext.Current.LinkedPOS.CurrentUser.FullName);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            TargetFloorId = floorId;
            TargetFloorObject = GetFloorCanvases().Where(c => c.OrderId == floorId)
                .SelectMany(c => c.FloorObjectList)
                .FirstOrDefault(o => o.FloorObject == _FloorDisplayObject.FloorObject) ?? _FloorDisplayObject;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion
    }
}
