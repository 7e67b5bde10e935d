#region

using System;
using System.Data;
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
    /// Adds a unit to the property's floors, or changes one (Unit holds it): its name, its type,
    /// its floor and its rate a night. OK saves it; a unit without a name is refused.
    /// </summary>
    public partial class PropertyUnitDialog : ThemedForm
    {
        public PropertyUnitDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public VMPropertyUnit Unit { get; set; } = new VMPropertyUnit();

        private void PropertyUnitDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("ROOM", "Room");
            lblHeading.Text = Text;
            fldName._LabelText = CLocale.GetTextByName("ROOM", "Room");
            fldUnitType._LabelText = CLocale.GetTextByName("ROOM_TYPE", "Room Type");
            fldFloor._LabelText = CLocale.GetTextByName("FLOOR", "Floor");
            fldRate._LabelText = CLocale.GetTextByName("RATE_PER_NIGHT", "Rate a Night");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            DataTable unitTypes = null;
            fldUnitType.AddItem(new CListBoxInt32Item { Text = "", Value = 0 });
            if (CClientContext.Current.LinkedPOS.GetPropertyUnitTypesList(ref unitTypes, null) == enReturnCode.Success)
            {
                foreach (DataRow row in unitTypes.Rows)
                {
                    fldUnitType.AddItem(new CListBoxInt32Item { Text = Convert.ToString(row["PropertyUnitTypeName"]), Value = (int)row["PropertyUnitTypeIdPK"] });
                }
            }
            fldName._Value = Unit.PropertyUnitName;
            fldUnitType._SelectedValue = Unit.PropertyUnitTypeIdFK;
            fldFloor._Value = Unit.FloorName;
            fldRate._Value = Unit.RatePerNight;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Unit.PropertyUnitName = fldName._Value?.Trim();
            Unit.PropertyUnitTypeIdFK = Math.Max(fldUnitType._SelectedValue, 0);
            Unit.FloorName = fldFloor._Value?.Trim();
            Unit.RatePerNight = fldRate._Value;
            enReturnCode rc = CClientContext.Current.LinkedPOS.SavePropertyUnit(Unit);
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
