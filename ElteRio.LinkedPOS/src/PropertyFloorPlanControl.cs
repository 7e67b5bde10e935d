#region

using System;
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
    /// The property's floors with their units: each unit shows its name, its type and whether it
    /// is vacant or, while a stay covers the present moment, the guest's name and the day the stay
    /// ends. The plan is read again each time the control is put on a window. New Room adds a
    /// unit, and a double click on a unit changes it.
    /// </summary>
    public partial class PropertyFloorPlanControl : UserControl
    {
        public PropertyFloorPlanControl()
        {
            InitializeComponent();
        }

        private void PropertyFloorPlanControl_ParentChanged(object sender, EventArgs e)
        {
            if ((Parent != null) && !DesignMode)
            {
                RefreshFloorPlan();
            }
        }

        private void RefreshFloorPlan()
        {
            lblHeading.Text = CLocale.GetTextByName("PROPERTY_FLOOR_LAYOUT", "Property Floor Layout");
            btnNewUnit.Text = CLocale.GetTextByName("NEW_ROOM", "New Room");
            DataTable units = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetPropertyUnitsList(ref units, null);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            pnlUnits.SuspendLayout();
            pnlUnits.Controls.Clear();
            string floor = null;
            foreach (DataRow unit in units.Rows)
            {
                string unitFloor = Convert.ToString(unit["FloorName"]);
                if ((floor == null) || (floor != unitFloor))
                {
                    floor = unitFloor;
                    Label floorLabel = new Label
                    {
                        AutoSize = true,
                        Font = new Font(Font, FontStyle.Bold),
                        Margin = new Padding(6, 12, 6, 6),
                        Text = string.IsNullOrEmpty(floor) ? CLocale.GetTextByName("FLOOR", "Floor") : floor
                    };
                    pnlUnits.Controls.Add(floorLabel);
                    pnlUnits.SetFlowBreak(floorLabel, true);
                    if (pnlUnits.Controls.Count > 1)
                    {
                        pnlUnits.SetFlowBreak(pnlUnits.Controls[pnlUnits.Controls.Count - 2], true);
                    }
                }
                bool occupied = unit["GuestName"] != DBNull.Value;
                Label tile = new Label
                {
                    BorderStyle = BorderStyle.FixedSingle,
                    BackColor = occupied ? Color.MistyRose : Color.Honeydew,
                    Margin = new Padding(6),
                    Size = new Size(160, 80),
                    Tag = new VMPropertyUnit
                    {
                        PropertyUnitIdPK = (int)unit["PropertyUnitIdPK"],
                        PropertyUnitName = Convert.ToString(unit["PropertyUnitName"]),
                        PropertyUnitTypeIdFK = (int)unit["PropertyUnitTypeIdFK"],
                        FloorName = unitFloor,
                        RatePerNight = (decimal)unit["RatePerNight"]
                    },
                    TextAlign = ContentAlignment.MiddleCenter,
                    Text = string.Format("{0}\n{1}\n{2}", unit["PropertyUnitName"], unit["PropertyUnitTypeName"], occupied
                        ? string.Format("{0} ({1} {2})", unit["GuestName"], CLocale.GetTextByName("UNTIL", "until"), ((DateTime)unit["CheckOutDate"]).ToString(CLocale.DateFormat))
                        : CLocale.GetTextByName("VACANT", "Vacant"))
                };
                tile.DoubleClick += Unit_DoubleClick;
                pnlUnits.Controls.Add(tile);
            }
            pnlUnits.ResumeLayout();
        }

        private void EditUnit(VMPropertyUnit _Unit)
        {
            using (PropertyUnitDialog dialog = new PropertyUnitDialog { Unit = _Unit })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    RefreshFloorPlan();
                }
            }
        }

        private void btnNewUnit_Click(object sender, EventArgs e)
        {
            EditUnit(new VMPropertyUnit());
        }

        private void Unit_DoubleClick(object sender, EventArgs e)
        {
            EditUnit((VMPropertyUnit)((Control)sender).Tag);
        }
    }
}
