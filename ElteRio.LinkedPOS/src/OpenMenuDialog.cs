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
    /// Picks a restaurant menu by name from the menus there are; where AllowCreatingNew is set, a
    /// new name may be typed, which makes a new menu. OK gives the name in MenuName.
    /// </summary>
    public partial class OpenMenuDialog : ThemedForm
    {
        public bool AllowCreatingNew { get; set; }
        public string MenuName { get; set; }

        public OpenMenuDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void OpenMenuDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            cboMenuName.DropDownStyle = AllowCreatingNew ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            List<string> menuNames = new List<string>();
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRestuMenuNames(ref menuNames);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
            }
            cboMenuName.Items.Clear();
            cboMenuName.Items.AddRange(menuNames.Cast<object>().ToArray());
            cboMenuName.SelectedItem = menuNames.FirstOrDefault(n => string.Equals(n, MenuName, StringComparison.OrdinalIgnoreCase));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string menuName = cboMenuName.Text.Trim();
            if (menuName.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("SELECT_MENU", "Please select a menu."), this);
                return;
            }
            if (!AllowCreatingNew && !cboMenuName.Items.Cast<string>().Any(n => string.Equals(n, menuName, StringComparison.OrdinalIgnoreCase)))
            {
                Msg.Err(CLocale.GetTextByName("MENU_NOT_FOUND", "There is no menu of that name."), this);
                return;
            }

            MenuName = menuName;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
