#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The restaurant properties of a menu item: the department (kitchen, bar, ...) its orders go
    /// to, chosen from Departments; OK saves the item.
    /// </summary>
    public partial class MenuItemPropertiesDialog : ThemedForm
    {
        public Dictionary<string, VMRestuDepartments> Departments { get; set; }
        public VMItem Item { get; set; }

        public MenuItemPropertiesDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void MenuItemPropertiesDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            lblItemName.Text = Item?.ItemName ?? "";
            cboDepartment.DisplayMember = "RestuDepartmentName";
            cboDepartment.Items.Clear();
            foreach (VMRestuDepartments department in (Departments ?? new Dictionary<string, VMRestuDepartments>()).Values)
            {
                cboDepartment.Items.Add(department);
            }
            cboDepartment.SelectedItem = cboDepartment.Items.Cast<VMRestuDepartments>().FirstOrDefault(d => d.RestuDepartmentIdPK == Item?.RestuDepartmentIdFK);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VMRestuDepartments department = cboDepartment.SelectedItem as VMRestuDepartments;
            if (Item == null || department == null)
            {
                Msg.Err(CLocale.GetTextByName("SELECT_DEPARTMENT", "Please select a department."), this);
                return;
            }

            Item.RestuDepartmentIdFK = department.RestuDepartmentIdPK;
            Item.Action = enAction.Update;
            CClientContext.Current.LinkedPOS.SaveUpdateItem(Item);
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
