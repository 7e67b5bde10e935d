#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Puts a menu's item buttons in order: the list shows them by their text, Up and Down move
    /// the selected one, and on OK MenuItemList holds them in the new order.
    /// </summary>
    public partial class SortMenuItemsDialog : ThemedForm
    {
        public List<ButtonFlat> MenuItemList { get; set; }

        public SortMenuItemsDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void SortMenuItemsDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            lstMenuItems.DisplayMember = "Text";
            lstMenuItems.Items.Clear();
            foreach (ButtonFlat menuItem in MenuItemList ?? new List<ButtonFlat>())
            {
                lstMenuItems.Items.Add(menuItem);
            }
            if (lstMenuItems.Items.Count > 0)
            {
                lstMenuItems.SelectedIndex = 0;
            }
        }

        private void MoveSelected(int _Offset)
        {
            int index = lstMenuItems.SelectedIndex;
            int newIndex = index + _Offset;
            if (index < 0 || newIndex < 0 || newIndex >= lstMenuItems.Items.Count)
            {
                return;
            }

            object menuItem = lstMenuItems.Items[index];
            lstMenuItems.Items.RemoveAt(index);
            lstMenuItems.Items.Insert(newIndex, menuItem);
            lstMenuItems.SelectedIndex = newIndex;
        }

        private void btnMoveUp_Click(object sender, EventArgs e)
        {
            MoveSelected(-1);
        }

        private void btnMoveDown_Click(object sender, EventArgs e)
        {
            MoveSelected(1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            MenuItemList = lstMenuItems.Items.Cast<ButtonFlat>().ToList();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
