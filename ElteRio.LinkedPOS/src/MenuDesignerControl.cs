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
    /// Designs a restaurant menu (MenuName): a tab for each of its categories, each laid out in a
    /// MenuCategoryDesignerControl; categories are added and removed, and Save stores the menu.
    /// </summary>
    public partial class MenuDesignerControl : UserControl
    {
        public string MenuName { get; set; }

        public MenuDesignerControl()
        {
            InitializeComponent();
        }

        private void MenuDesignerControl_Load(object sender, EventArgs e)
        {
            if (this.IsDesignMode())
            {
                return;
            }

            this.TranslateControls();
            LoadMenu();
        }

        /// <summary>
        /// A tab for each category of the menu, in the menu's order.
        /// </summary>
        private void LoadMenu()
        {
            lblMenuName.Text = MenuName;
            tabMenuCategories.TabPages.Clear();
            SortedList<int, VMRestuMenuCategory> categories = new SortedList<int, VMRestuMenuCategory>();
            CClientContext.Current.LinkedPOS.GetRestuMenuCategories(MenuName, ref categories);
            foreach (VMRestuMenuCategory category in (categories ?? new SortedList<int, VMRestuMenuCategory>()).Values)
            {
                AddCategoryTab(category);
            }
        }

        private void AddCategoryTab(VMRestuMenuCategory _MenuCategory)
        {
            TabPage page = new TabPage(_MenuCategory.MenuCategoryName);
            page.Controls.Add(new MenuCategoryDesignerControl(_MenuCategory) { MenuName = MenuName, Dock = DockStyle.Fill });
            tabMenuCategories.TabPages.Add(page);
            tabMenuCategories.SelectedTab = page;
        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            string categoryName = txtCategoryName.Text.Trim();
            if (categoryName.Length == 0)
            {
                Msg.Err(CLocale.GetTextByName("ENTER_CATEGORY_NAME", "Please enter the name of the category."), FindForm());
                return;
            }
            AddCategoryTab(new VMRestuMenuCategory { MenuCategoryName = categoryName });
            txtCategoryName.Text = "";
        }

        private void btnRemoveCategory_Click(object sender, EventArgs e)
        {
            if (tabMenuCategories.SelectedTab != null)
            {
                tabMenuCategories.TabPages.Remove(tabMenuCategories.SelectedTab);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<VMRestuMenuCategory> categories = tabMenuCategories.TabPages.Cast<TabPage>()
                .Select(p => p.Controls.OfType<MenuCategoryDesignerControl>().First().GetMenuItems()).ToList();
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveRestuMenu(MenuName, categories);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), FindForm());
                return;
            }
            Msg.Info(CLocale.GetTextByName("MENU_SAVED", "The menu is saved."), FindForm());
            LoadMenu();
        }
    }
}
