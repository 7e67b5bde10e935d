#region

using System;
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
    /// Lays out the current office's restaurant floors and their tables: a tab for each floor
    /// showing its tables on a FloorDisplayCanvas; floors and tables (named by the text box) are
    /// added and removed, a table is dragged to its place, and Save stores the floor plan.
    /// </summary>
    public partial class RestaurantFloorPlanControl : UserControl
    {
        private CRestaurantFloorPlan m_FloorPlan = new CRestaurantFloorPlan();

        /// <summary>
        /// The table last clicked, and where in it the mouse went down.
        /// </summary>
        private IFloorDisplayObject m_SelectedTable;
        private Point m_DragStart;

        public RestaurantFloorPlanControl()
        {
            InitializeComponent();
            cboTableShape.Items.AddRange(new object[] { enRestaurantFloorObjectType.RectangleTable, enRestaurantFloorObjectType.OvalHorizontalTable, enRestaurantFloorObjectType.OvalVerticalTable });
            cboTableShape.SelectedIndex = 0;
        }

        private void RestaurantFloorPlanControl_Load(object sender, EventArgs e)
        {
            if (this.IsDesignMode())
            {
                return;
            }

            this.TranslateControls();
            string floorPlanXml = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuFloorPlan(ref floorPlanXml);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), FindForm());
                return;
            }
            m_FloorPlan = new CRestaurantFloorPlan();
            if (!string.IsNullOrWhiteSpace(floorPlanXml))
            {
                m_FloorPlan.Open(floorPlanXml);
            }
            tabFloors.TabPages.Clear();
            foreach (CRestaurantFloor floor in m_FloorPlan.Floors)
            {
                tabFloors.TabPages.Add(new TabPage(floor.FloorName) { Tag = floor });
                ShowFloor(tabFloors.TabPages[tabFloors.TabPages.Count - 1]);
            }
        }

        /// <summary>
        /// Shows the floor of the tab on a new canvas.
        /// </summary>
        private void ShowFloor(TabPage _Page)
        {
            _Page.Controls.Clear();
            m_SelectedTable = null;
            FloorDisplayCanvas canvas = new FloorDisplayCanvas { Dock = DockStyle.Fill };
            canvas.SetFloor((CRestaurantFloor)_Page.Tag);
            canvas.OnFloorDisplayObjectActivated += Canvas_OnFloorDisplayObjectActivated;
            foreach (Control table in canvas.Controls)
            {
                table.MouseMove += Table_MouseMove;
            }
            _Page.Controls.Add(canvas);
        }

        private CRestaurantFloor SelectedFloor => tabFloors.SelectedTab?.Tag as CRestaurantFloor;

        private void Canvas_OnFloorDisplayObjectActivated(IFloorDisplayObject _FloorDisplayObject)
        {
            m_SelectedTable = _FloorDisplayObject;
            m_DragStart = ((Control)_FloorDisplayObject).PointToClient(Control.MousePosition);
        }

        /// <summary>
        /// Drags the table under the left button: its floor plan object takes the new place.
        /// </summary>
        private void Table_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button != MouseButtons.Left) || (sender != m_SelectedTable))
            {
                return;
            }
            Control table = (Control)sender;
            Point location = new Point(Math.Max(0, table.Left + e.X - m_DragStart.X), Math.Max(0, table.Top + e.Y - m_DragStart.Y));
            table.Location = location;
            m_SelectedTable.FloorObject.Location = location;
        }

        private bool CheckName(out string _Name)
        {
            _Name = txtName.Text.Trim();
            if (_Name.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("ENTER_NAME", "Please enter a name."), FindForm());
                return false;
            }
            return true;
        }

        private void btnAddFloor_Click(object sender, EventArgs e)
        {
            if (!CheckName(out string floorName))
            {
                return;
            }
            CRestaurantFloor floor = new CRestaurantFloor { OrderId = m_FloorPlan.Floors.Select(f => f.OrderId + 1).DefaultIfEmpty(0).Max(), FloorName = floorName };
            m_FloorPlan.Floors.Add(floor);
            TabPage page = new TabPage(floorName) { Tag = floor };
            tabFloors.TabPages.Add(page);
            ShowFloor(page);
            tabFloors.SelectedTab = page;
            txtName.Text = "";
        }

        private void btnRemoveFloor_Click(object sender, EventArgs e)
        {
            if (SelectedFloor != null)
            {
                m_FloorPlan.Floors.Remove(SelectedFloor);
                tabFloors.TabPages.Remove(tabFloors.SelectedTab);
            }
        }

        /// <summary>
        /// Puts a new table of the chosen shape on the floor, after the tables there are.
        /// </summary>
        private void btnAddTable_Click(object sender, EventArgs e)
        {
            CRestaurantFloor floor = SelectedFloor;
            if (floor == null)
            {
                Msg.Err(CLocale.GetTextByName("FLOOR_NOT_SELECTED", "Please add or select a floor."), FindForm());
                return;
            }
            if (!CheckName(out string tableName))
            {
                return;
            }
            int count = floor.FloorObjectList.Count;
            IFloorObject table = FloorObjectFactory.CreateObject((enRestaurantFloorObjectType)cboTableShape.SelectedItem, 20 + (count % 6) * 130, 20 + (count / 6) * 110);
            table.OrderId = floor.FloorObjectList.Select(t => t.OrderId + 1).DefaultIfEmpty(0).Max();
            table.Text = tableName;
            floor.FloorObjectList.Add(table);
            ShowFloor(tabFloors.SelectedTab);
            txtName.Text = "";
        }

        private void btnRemoveTable_Click(object sender, EventArgs e)
        {
            CRestaurantFloor floor = SelectedFloor;
            if ((floor == null) || (m_SelectedTable == null))
            {
                Msg.Err(CLocale.GetTextByName("TABLE_NOT_SELECTED", "Table not selected. Please select a table."), FindForm());
                return;
            }
            floor.FloorObjectList.Remove(m_SelectedTable.FloorObject);
            ShowFloor(tabFloors.SelectedTab);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveRestuFloorPlan(m_FloorPlan.Save());
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), FindForm());
                return;
            }
            Msg.Info(CLocale.GetTextByName("FLOOR_PLAN_SAVED", "The floor plan is saved."), FindForm());
        }
    }
}
