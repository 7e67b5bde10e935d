/*
 * Builds a two-level menu browser when the control loads, from data fetched through
 * CClientContext.Current.LinkedPOS for the MenuName set beforehand. A strip of category buttons
 * sits above a tab control whose pages hold nested tab controls. The first nested page lists
 * sub-category buttons and the category's own items, and each sub-category gets a page with a back
 * button and item buttons. Items sharing a CommonSKU become one button carrying the whole group,
 * and item clicks reach _OnMenuItemClick subscribers. Scroll buttons move category buttons in and
 * out of view, and _ViewSize resizes everything through SetViewSize.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Properties;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.WhiteLabel;
using Control = System.Windows.Forms.Control;

using ElteRio.Windows;

namespace ElteRio.LinkedPOS {
    /// <summary>
    /// Hosts the category strip and the nested pages. InitializeComponent creates only the fixed
    /// strip and the outer tab control; every page and menu button is created in code at load time.
    /// </summary>
    public class RestaurantSaleOrderMenuControl3 : System.Windows.Forms.UserControl {
        /// <summary>
        /// Two-row table: row 0 holds the category strip and its height is set by SetViewSize, row
        /// 1 holds the outer tab control.
        /// </summary>
        TableLayoutPanel tblTabButtonsItemsDivider;
        /// <summary>
        /// Outer tab control with one page per category, its headers shrunk to one pixel so pages
        /// are changed through the category buttons.
        /// </summary>
        private TabControlEx tabCtrlMenuCategories;
        private PanelEx pnlTabButtons;
        private TableLayoutPanel tblTabButtons;
        /// <summary>
        /// Holds the visible category buttons, each docked left; their child order decides their
        /// left-to-right order.
        /// </summary>
        private Panel pnlTabButtonsWrapper;
        private Button btnScrollRight;
        private Button btnScrollLeft;

        #region Constructor

        public RestaurantSaleOrderMenuControl3() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control is loaded, so MenuName must be set before then, and the menu is
        /// not rebuilt if MenuName changes later. SetViewSize comes after LoadMenu so it also sizes
        /// the pages and buttons that were just built.
        /// </summary>
        private void RestaurantSaleOrderMenuControl3_Load(object sender, EventArgs e) {
            LoadMenu(MenuName);
            SetViewSize();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Brings back the most recently hidden category button. Controls.Add puts it at the last
        /// child index, and since docking is laid out from the last index backward it lands at the
        /// far left of the strip, the spot it was taken from.
        /// </summary>
        private void btnScrollLeft_Click(object sender, EventArgs e) {
            if (m_TabHiddenButtonsList.Count > 0) {
                // The count is checked again under the lock so index Count - 1 is only read from a
                // non-empty list.
                lock (this) {
                    if (m_TabHiddenButtonsList.Count > 0) {
                        ButtonFlat btnFlat = m_TabHiddenButtonsList[m_TabHiddenButtonsList.Count - 1];
                        pnlTabButtonsWrapper.Controls.Add(btnFlat);

                        m_TabHiddenButtonsList.Remove(btnFlat);
                    }
                };
            }
        }

        /// <summary>
        /// Hides the leftmost visible category button, which is the one at the last child index
        /// because that index is docked first. It goes to the end of m_TabHiddenButtonsList, so
        /// repeated clicks hide categories left to right and btnScrollLeft restores them in
        /// reverse. A last child that is not a ButtonFlat stays in place.
        /// </summary>
        private void btnScrollRight_Click(object sender, EventArgs e) {
            if (pnlTabButtonsWrapper.Controls.Count > 0) {
                lock (this) {
                    if (pnlTabButtonsWrapper.Controls.Count > 0) {
                        ButtonFlat btnFlat = pnlTabButtonsWrapper.Controls[pnlTabButtonsWrapper.Controls.Count - 1] as ButtonFlat;
                        if (btnFlat != null) {
                            m_TabHiddenButtonsList.Add(btnFlat);
                            pnlTabButtonsWrapper.Controls.Remove(btnFlat);
                        }
                    }
                };
            }
        }

        /// <summary>
        /// Builds one outer page and one strip button per category returned for _MenuName, in
        /// SortedList key order. A blank name returns without building anything, and a null or
        /// empty category list builds nothing. Nothing is cleared first, so each call adds its
        /// pages and buttons to what is already there.
        /// </summary>
        private void LoadMenu(string _MenuName) {
            if (string.IsNullOrWhiteSpace(_MenuName)) {
                return;
            }

            SortedList<int, VMRestuMenuCategory> lstMenuCategories = new SortedList<int, VMRestuMenuCategory>();
            // The list is passed by ref, so the call can replace it; the null-conditional check
            // below treats a null result as empty.
            CClientContext.Current.LinkedPOS.GetRestuMenuCategories(_MenuName, ref lstMenuCategories);
            if (lstMenuCategories?.Count > 0) {
                foreach (KeyValuePair<int, VMRestuMenuCategory> kv in lstMenuCategories) {
                    SortedList<int, VMRestuMenu> lstMenuItems = new SortedList<int, VMRestuMenu>();
                    // Items placed directly in the category; their buttons go on the category's
                    // landing page after the sub-category buttons.
                    CClientContext.Current.LinkedPOS.GetRestuMenuItems(kv.Value.MenuCategoryIdPK, ref lstMenuItems);

                    SortedList<int, VMRestuMenuSubCategory> lstMenuSubCategories = new SortedList<int, VMRestuMenuSubCategory>();
                    CClientContext.Current.LinkedPOS.GetRestuMenuSubCategories(kv.Value.MenuCategoryIdPK, ref lstMenuSubCategories);
                    
                    #region Category Tab Page
                    TabPage tabPage = new TabPage() {
                        Text = kv.Value.MenuCategoryName,
                        Padding = new Padding(0),
                        Margin = new Padding(0),
                        BackColor = Color.White
                    };
                    tabCtrlMenuCategories.TabPages.Add(tabPage);

                    // Strip button for the category; Tag links it to its page so the shared click
                    // handler can select that page.
                    ButtonFlat btnFlat = new ButtonFlat() {
                        Text = kv.Value.MenuCategoryName,
                        Dock = DockStyle.Left,
                        Size = new Size(125, 60),
                        _ButtonType = enButtonType.ButtonLightGray,
                        _TranslationEnabled = false,
                        _WrapText = true,
                        Tag = tabPage
                    };
                    // Keeps one category button highlighted: the previous selection goes back to
                    // light gray, the clicked one turns dark gray and its tagged page is shown.
                    // Clicking the button that is already selected just shows its page again.
                    btnFlat.Click += (sdr2, evt2) => {
                        if (sdr2 is ButtonFlat btnFlat2) {
                            if (m_SelectedTabButton != null && btnFlat2 != m_SelectedTabButton) {
                                m_SelectedTabButton._ButtonType = enButtonType.ButtonLightGray;
                            }
                            btnFlat2._ButtonType = enButtonType.ButtonDarkGray;
                            m_SelectedTabButton = btnFlat2;

                            if (btnFlat2.Tag is TabPage menuCategoryTabPage) {
                                tabCtrlMenuCategories.SelectedTab = menuCategoryTabPage;
                            }
                        }
                    };

                    pnlTabButtonsWrapper.Controls.Add(btnFlat);
                    // Moving each new button to child index 0 makes it the last one docked, so it
                    // sits right of the earlier ones and categories read left to right in key
                    // order; both scroll handlers depend on this order.
                    pnlTabButtonsWrapper.Controls.SetChildIndex(btnFlat, 0);

                    // The first category built starts highlighted, matching the outer tab
                    // control's initial page at index 0.
                    if (m_TabButtonsList.Count == 0) {
                        btnFlat._ButtonType = enButtonType.ButtonDarkGray;
                        m_SelectedTabButton = btnFlat;
                    }
                    // Inserted at the front, so the list holds categories in reverse key order; in
                    // this class it is only checked for being empty.
                    m_TabButtonsList.Insert(0, btnFlat);

                    // Nested tab control with hidden headers; its first page is the category
                    // landing page and each later page belongs to one sub-category.
                    TabControlEx tabCtrlMenuSubCategories = new TabControlEx() {
                        Margin = new Padding(0),
                        Padding = new Point(0, 0),
                        SizeMode = TabSizeMode.Fixed,
                        ItemSize = new Size(0, 1)
                    };
                    tabPage.Controls.Add(tabCtrlMenuSubCategories);
                    tabCtrlMenuSubCategories.Dock = DockStyle.Fill;                    
                    #endregion

                    #region SubCategory TabPage

                    // Landing page of the category: sub-category buttons first, then the
                    // category's own item buttons. Back buttons on sub-category pages return here
                    // through their Tag.
                    TabPage subTabPage = new TabPage() {
                        Text = kv.Value.MenuCategoryName,
                        Padding = new Padding(0),
                        Margin = new Padding(0),
                        BackColor = Color.White
                    };
                    tabCtrlMenuSubCategories.TabPages.Add(subTabPage);

                    FlowLayoutPanel flowItems = new FlowLayoutPanel() {
                        AutoScroll = true,
                        BackColor = Color.White
                    };
                    subTabPage.Controls.Add(flowItems);
                    flowItems.Dock = DockStyle.Fill;

                    // Each sub-category with at least one menu entry gets a page and a button on
                    // the landing page; one whose lookup returns null or no entries is skipped. If
                    // all its entries are missing from the cache or inactive, the page and button
                    // are still made, holding only the back button.
                    if (lstMenuSubCategories?.Count > 0) {
                        foreach (var item in lstMenuSubCategories) {
                            SortedList<int, VMRestuMenuSubCategoryItems> lstMenuGroupCategoryItems = new SortedList<int, VMRestuMenuSubCategoryItems>();
                            CClientContext.Current.LinkedPOS.GetRestuMenuSubCategoryItems(kv.Value.MenuCategoryIdPK, item.Value.MenuSubCategoryIdPK, ref lstMenuGroupCategoryItems);
                            if (lstMenuGroupCategoryItems == null || lstMenuGroupCategoryItems.Count == 0) continue;

                            TabPage tabPageSubCategory = new TabPage() {
                                Text = item.Value.MenuSubCategoryName,
                                Padding = new Padding(0),
                                Margin = new Padding(0),
                                BackColor = Color.White
                            };
                            tabCtrlMenuSubCategories.TabPages.Add(tabPageSubCategory);

                            //Menu Item Containing Flow Layout
                            FlowLayoutPanel flowMenuItems = new FlowLayoutPanel() {
                                AutoScroll = true,
                                BackColor = Color.White
                            };
                            tabPageSubCategory.Controls.Add(flowMenuItems);
                            flowMenuItems.Dock = DockStyle.Fill;

                            // First control on every sub-category page; SetViewSize finds it by
                            // type to resize it and reset its image.
                            Button btnSubCategoryBack = new Button() {
                                FlatStyle = FlatStyle.Flat,
                                Image = Resources.scroll_left_64x64,
                                Name = "btnBack",
                                Size = new Size(65, 85),
                                UseVisualStyleBackColor = true,
                                Tag = subTabPage
                            };
                            btnSubCategoryBack.Click += (sndr4, evt4) => {
                                if (sndr4 is Button btnSubCatBack) {
                                    if (btnSubCatBack.Tag is TabPage parentPage) {
                                        tabCtrlMenuSubCategories.SelectedTab = parentPage;
                                    }
                                }
                            };

                            flowMenuItems.Controls.Add(btnSubCategoryBack);
                            
                            #region Group by SKU                        
                            // Groups items by CommonSKU, or by ItemIdPK when CommonSKU is blank,
                            // ignoring case. Example: items with SKUs Latte and LATTE plus an item
                            // C1 with no SKU give two groups, Latte with two items and C1 with
                            // one; each key keeps the casing seen first.
                            Dictionary<string, List<VMItem>> itemsGroups = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
                            foreach (var menuForSubCategoryItem in lstMenuGroupCategoryItems) {
                                var item2 = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(menuForSubCategoryItem.Value.ItemIdFK, true);
                                if (item2 == null) continue;
                                // Items the cache cannot find and items not in Active status get
                                // no button.
                                if (item2.StatusIdFK == (int)enItemStatus.Active) {
                                    string gp = item2.ItemIdPK;
                                    if (!string.IsNullOrWhiteSpace(item2.CommonSKU)) {
                                        gp = item2.CommonSKU;
                                        if (!itemsGroups.ContainsKey(gp)) {
                                            itemsGroups[item2.CommonSKU] = new List<VMItem>();
                                        }
                                    } else if (!itemsGroups.ContainsKey(item2.ItemIdPK)) {
                                        itemsGroups[item2.ItemIdPK] = new List<VMItem>();
                                    }

                                    itemsGroups[gp].Add(item2);
                                }
                            }

                            // One button per group: the inner loop builds it from the first item
                            // and breaks. A group of two or more shows the group key with a bottom
                            // arrow, a single item shows its ItemName, and Tag carries the whole
                            // list for _OnMenuItemClick subscribers.
                            foreach (string itemName in itemsGroups.Keys) {
                                foreach (VMItem itm in itemsGroups[itemName]) {
                                    ButtonFlat btnSubMenuSubCategoryItem = new ButtonFlat() {
                                        Size = new Size(115, 85),
                                        _ButtonType = enButtonType.ButtonWhite,
                                        _TranslationEnabled = false,
                                        Text = itemsGroups[itemName].Count > 1 ? itemName : itm.ItemName,
                                        _WrapText = true,
                                        _WatermarkImage = itm.DefaultImage.ToImage(),
                                        _ShowArrow = itemsGroups[itemName].Count > 1 ? Sides.Bottom : Sides.None,
                                        Tag = itemsGroups[itemName]
                                    };
                                    flowMenuItems.Controls.Add(btnSubMenuSubCategoryItem);
                                    btnSubMenuSubCategoryItem.Click += btnMenuItem_Click;
                                    break;
                                }
                            }
                            #endregion

                            // Button on the landing page that opens this sub-category's page
                            // through its Tag.
                            ButtonFlat btnSubCategory = new ButtonFlat() {
                                Text = item.Value.MenuSubCategoryName,
                                Size = new Size(115, 85),
                                _ButtonType = enButtonType.ButtonLightGray,
                                _TranslationEnabled = false,
                                _WrapText = true,
                                Tag = tabPageSubCategory
                            };
                            btnSubCategory.Click += (sdr3, evt3) => {
                                if (sdr3 is ButtonFlat btnFlat2) {
                                    if (btnFlat2.Tag is TabPage menuCategorySubCategoryTabPage) {
                                        tabCtrlMenuSubCategories.SelectedTab = menuCategorySubCategoryTabPage;
                                    }
                                }
                            };

                            flowItems.Controls.Add(btnSubCategory);
                        }
                    }
                    #endregion

                    #region Group By
                    // Same grouping and one-button-per-group rule as on the sub-category pages,
                    // applied to items placed directly in the category and shown on its landing
                    // page.
                    Dictionary<string, List<VMItem>> items = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
                    foreach (var menuItem in lstMenuItems) {
                        var item = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(menuItem.Value.ItemIdFK, true);
                        if (item == null) continue;
                        if (item.StatusIdFK == (int)enItemStatus.Active) {
                            string gp = item.ItemIdPK;
                            if (!string.IsNullOrWhiteSpace(item.CommonSKU)) {
                                gp = item.CommonSKU;
                                if (!items.ContainsKey(gp)) {
                                    items[item.CommonSKU] = new List<VMItem>();
                                }
                            } else if (!items.ContainsKey(item.ItemIdPK)) {
                                items[item.ItemIdPK] = new List<VMItem>();
                            }

                            items[gp].Add(item);
                        }
                    }

                    foreach (string itemName in items.Keys) {
                        foreach (VMItem itm in items[itemName]) {
                            ButtonFlat btnMenuItem = new ButtonFlat() {
                                Size = new Size(115, 85),
                                _ButtonType = enButtonType.ButtonWhite,
                                _TranslationEnabled = false,
                                Text = items[itemName].Count > 1 ? itemName : itm.ItemName,
                                _WrapText = true,
                                _WatermarkImage = itm.DefaultImage.ToImage(),
                                _ShowArrow = items[itemName].Count > 1 ? Sides.Bottom : Sides.None,
                                Tag = items[itemName]
                            };
                            flowItems.Controls.Add(btnMenuItem);
                            btnMenuItem.Click += btnMenuItem_Click;
                            break;
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Raised for each item button click with that button as sender; the button's Tag is the
        /// List&lt;VMItem&gt; of its SKU group.
        /// </summary>
        public event EventHandler _OnMenuItemClick;

        /// <summary>
        /// Forwards item clicks with the same sender and arguments, and does nothing when there are
        /// no subscribers.
        /// </summary>
        private void btnMenuItem_Click(object sender, EventArgs e) {
            if(_OnMenuItemClick != null) {
                _OnMenuItemClick(sender, e);
            }
        }
        
        /// <summary>
        /// Applies _ViewSize in three passes: strip height and scroll images, then the visible
        /// category buttons, then the back and item buttons on every nested page. Images change in
        /// steps of imgIncrease, so an image W pixels wide becomes W - 8 for Medium, W - 4 for
        /// Smaller, W + 4 for Large, W + 8 for Largest, and stays unchanged for any other value.
        /// Before LoadMenu has run, only the first pass finds anything to change.
        /// </summary>
        private void SetViewSize() {
            int imgIncrease = 4;
            switch (_ViewSize) {
                case enSize.Medium:
                    tblTabButtonsItemsDivider.RowStyles[0].Height = 60;
                    btnScrollLeft.Image = Resources.scroll_left_64x64.ResizeImage(
                        Resources.scroll_left_64x64.Width - imgIncrease - imgIncrease,
                        Resources.scroll_left_64x64.Height - imgIncrease - imgIncrease);
                    btnScrollRight.Image = Resources.scroll_right_64x64.ResizeImage(
                        Resources.scroll_right_64x64.Width - imgIncrease - imgIncrease,
                        Resources.scroll_left_64x64.Height - imgIncrease - imgIncrease);
                    break;
                case enSize.Smaller:
                    tblTabButtonsItemsDivider.RowStyles[0].Height = 65;
                    btnScrollLeft.Image = Resources.scroll_left_64x64.ResizeImage(
                        Resources.scroll_left_64x64.Width - imgIncrease,
                        Resources.scroll_left_64x64.Height - imgIncrease);
                    btnScrollRight.Image = Resources.scroll_right_64x64.ResizeImage(
                        Resources.scroll_right_64x64.Width - imgIncrease,
                        Resources.scroll_left_64x64.Height - imgIncrease);
                    break;
                case enSize.Large:
                    tblTabButtonsItemsDivider.RowStyles[0].Height = 75;

                    btnScrollLeft.Image = Resources.scroll_left_64x64.ResizeImage(
                        Resources.scroll_left_64x64.Width + imgIncrease,
                        Resources.scroll_left_64x64.Height + imgIncrease);
                    btnScrollRight.Image = Resources.scroll_right_64x64.ResizeImage(
                        Resources.scroll_right_64x64.Width + imgIncrease,
                        Resources.scroll_left_64x64.Height + imgIncrease);
                    break;
                case enSize.Largest:
                    tblTabButtonsItemsDivider.RowStyles[0].Height = 80;

                    btnScrollLeft.Image = Resources.scroll_left_64x64.ResizeImage(
                        Resources.scroll_left_64x64.Width + imgIncrease + imgIncrease,
                        Resources.scroll_left_64x64.Height + imgIncrease + imgIncrease);
                    btnScrollRight.Image = Resources.scroll_right_64x64.ResizeImage(
                        Resources.scroll_right_64x64.Width + imgIncrease + imgIncrease,
                        Resources.scroll_left_64x64.Height + imgIncrease + imgIncrease);
                    break;
                default:
                    tblTabButtonsItemsDivider.RowStyles[0].Height = 70;
                    btnScrollLeft.Image = Resources.scroll_left_64x64;
                    btnScrollRight.Image = Resources.scroll_right_64x64;
                    break;
            }

            // The foreach casts every child to ButtonFlat, so the wrapper is expected to hold only
            // category buttons.
            foreach (ButtonFlat button in pnlTabButtonsWrapper.Controls) {
                if (button != null) {
                    switch (_ViewSize) {
                        case enSize.Medium:
                            button.Size = new Size(95, 30);
                            break;
                        case enSize.Smaller:
                            button.Size = new Size(105, 40);
                            break;
                        case enSize.Large:
                            button.Size = new Size(135, 60);
                            break;
                        case enSize.Largest:
                            button.Size = new Size(145, 60);
                            break;
                        default:
                            button.Size = new Size(125, 60);
                            break;
                    }
                }
            }

            // Relies on LoadMenu's layout: the first child of each category page is its nested tab
            // control and the first child of each nested page is its flow panel; pages whose first
            // child has another type are passed over by the null checks.
            foreach (TabPage tp in tabCtrlMenuCategories.TabPages) {
                TabControlEx tbCat = tp.Controls[0] as TabControlEx;
                if (tbCat != null) {
                    if (tbCat.TabPages.Count > 0) {
                        foreach (TabPage subTp in tbCat.TabPages) {
                            FlowLayoutPanel flowActivePanel = subTp.Controls[0] as FlowLayoutPanel;
                            if (flowActivePanel != null) {
                                //loop through flowActivePanel items
                                for (int i = 0, l = flowActivePanel.Controls.Count; i < l; i++) {
                                    // Matches the back button, a plain Button; its size and image
                                    // follow the same steps as the scroll buttons.
                                    Button btnSubMenuNavigationPrevious = flowActivePanel.Controls[i] as Button;
                                    if(btnSubMenuNavigationPrevious != null) {
                                        switch (_ViewSize) {
                                            case enSize.Medium:
                                                btnSubMenuNavigationPrevious.Size = new Size(48, 50);
                                                btnSubMenuNavigationPrevious.Image = Resources.scroll_left_64x64.ResizeImage(
                                                    Resources.scroll_left_64x64.Width - imgIncrease - imgIncrease,
                                                    Resources.scroll_left_64x64.Height - imgIncrease - imgIncrease);
                                                break;
                                            case enSize.Smaller:
                                                btnSubMenuNavigationPrevious.Size = new Size(50, 60);
                                                btnSubMenuNavigationPrevious.Image = Resources.scroll_left_64x64.ResizeImage(
                                                    Resources.scroll_left_64x64.Width - imgIncrease,
                                                    Resources.scroll_left_64x64.Height - imgIncrease);
                                                break;
                                            case enSize.Large:
                                                btnSubMenuNavigationPrevious.Size = new Size(58, 80);
                                                btnSubMenuNavigationPrevious.Image = Resources.scroll_left_64x64.ResizeImage(
                                                    Resources.scroll_left_64x64.Width + imgIncrease,
                                                    Resources.scroll_left_64x64.Height + imgIncrease);
                                                break;
                                            case enSize.Largest:
                                                btnSubMenuNavigationPrevious.Size = new Size(62, 90);
                                                btnSubMenuNavigationPrevious.Image = Resources.scroll_left_64x64.ResizeImage(
                                                    Resources.scroll_left_64x64.Width + imgIncrease + imgIncrease,
                                                    Resources.scroll_left_64x64.Height + imgIncrease + imgIncrease);
                                                break;
                                            default:
                                                btnSubMenuNavigationPrevious.Size = new Size(54, 70);
                                                btnSubMenuNavigationPrevious.Image = Resources.scroll_left_64x64;
                                                break;
                                        }
                                    }

                                    //Now the Item buttons
                                    ButtonFlat btnFlatFlowPanelItem = flowActivePanel.Controls[i] as ButtonFlat;
                                    // Item and sub-category buttons get a size and one of the five
                                    // preset fonts, for example 130 by 80 with Tahoma 11 for
                                    // Large.
                                    if(btnFlatFlowPanelItem != null) {
                                        switch (_ViewSize) {
                                            case enSize.Medium:
                                                btnFlatFlowPanelItem.Size = new Size(85, 50);
                                                btnFlatFlowPanelItem.Font = m_SmallestButtonsFont;
                                                break;
                                            case enSize.Smaller:
                                                btnFlatFlowPanelItem.Size = new Size(100, 60);
                                                btnFlatFlowPanelItem.Font = m_SmallButtonsFont;
                                                break;
                                            case enSize.Large:
                                                btnFlatFlowPanelItem.Size = new Size(130, 80);
                                                btnFlatFlowPanelItem.Font = m_LargeButtonsFont;
                                                break;
                                            case enSize.Largest:
                                                btnFlatFlowPanelItem.Size = new Size(145, 90);
                                                btnFlatFlowPanelItem.Font = m_LargestButtonsFont;
                                                break;
                                            default:
                                                btnFlatFlowPanelItem.Size = new Size(115, 70);
                                                btnFlatFlowPanelItem.Font = m_MediumButtonsFont;
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The default Normal falls into the default branches of SetViewSize, which keep the
        /// designer's 70-pixel strip row and the original images.
        /// </summary>
        protected enSize m_ViewSize = enSize.Normal;
        /// <summary>
        /// Setting this resizes at once, even before the menu exists; Load calls SetViewSize again
        /// after building so the new controls match.
        /// </summary>
        public virtual enSize _ViewSize {
            get { return this.m_ViewSize; }
            set {
                this.m_ViewSize = value;
                this.SetViewSize();
            }
        }

        private string m_MenuName = "";
        /// <summary>
        /// Read only on Load, so it has to be set before the control is shown.
        /// </summary>
        public string MenuName {
            get { return this.m_MenuName; }
            set { this.m_MenuName = value; }
        }

        /// <summary>
        /// Item button fonts, one per view size: 8 for Medium, 9 for Smaller, 10 for the default,
        /// 11 for Large and 12 for Largest.
        /// </summary>
        private Font m_SmallestButtonsFont = new Font("Tahoma", 08);
        private Font m_SmallButtonsFont = new Font("Tahoma", 09);
        private Font m_MediumButtonsFont = new Font("Tahoma", 10);
        private Font m_LargeButtonsFont = new Font("Tahoma", 11);
        private Font m_LargestButtonsFont = new Font("Tahoma", 12);
        #endregion

        /// <summary>
        /// Category button currently drawn dark gray; set to the first category when built and
        /// replaced on each category click.
        /// </summary>
        protected ButtonFlat m_SelectedTabButton;
        protected List<ButtonFlat> m_TabButtonsList = new List<ButtonFlat>();
        /// <summary>
        /// Category buttons scrolled out of the strip, in hiding order; the last entry is restored
        /// first.
        /// </summary>
        protected List<ButtonFlat> m_TabHiddenButtonsList = new List<ButtonFlat>();

        #region IDisposable Support
        /// <summary>
        /// Disposes the designer's component container on explicit disposal, then lets the base
        /// class dispose the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer layout: a 70-pixel strip row above the outer tab control, and inside the strip
        /// a three-column table with 60-pixel columns for the scroll buttons around the button
        /// wrapper, which fills the rest.
        /// </summary>
        private void InitializeComponent() {
            this.tblTabButtonsItemsDivider = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTabButtons = new ElteRio.Windows.PanelEx();
            this.tblTabButtons = new System.Windows.Forms.TableLayoutPanel();
            this.pnlTabButtonsWrapper = new System.Windows.Forms.Panel();
            this.btnScrollRight = new System.Windows.Forms.Button();
            this.btnScrollLeft = new System.Windows.Forms.Button();
            this.tabCtrlMenuCategories = new ElteRio.Windows.TabControlEx();
            this.tblTabButtonsItemsDivider.SuspendLayout();
            this.pnlTabButtons.SuspendLayout();
            this.tblTabButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblTabButtonsItemsDivider
            // 
            this.tblTabButtonsItemsDivider.ColumnCount = 1;
            this.tblTabButtonsItemsDivider.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTabButtonsItemsDivider.Controls.Add(this.pnlTabButtons, 0, 0);
            this.tblTabButtonsItemsDivider.Controls.Add(this.tabCtrlMenuCategories, 0, 1);
            this.tblTabButtonsItemsDivider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTabButtonsItemsDivider.Location = new System.Drawing.Point(0, 0);
            this.tblTabButtonsItemsDivider.Name = "tblTabButtonsItemsDivider";
            this.tblTabButtonsItemsDivider.RowCount = 2;
            this.tblTabButtonsItemsDivider.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tblTabButtonsItemsDivider.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTabButtonsItemsDivider.Size = new System.Drawing.Size(434, 270);
            this.tblTabButtonsItemsDivider.TabIndex = 2;
            // 
            // pnlTabButtons
            // 
            this.pnlTabButtons.Controls.Add(this.tblTabButtons);
            this.pnlTabButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabButtons.Location = new System.Drawing.Point(1, 1);
            this.pnlTabButtons.Margin = new System.Windows.Forms.Padding(1);
            this.pnlTabButtons.Name = "pnlTabButtons";
            this.pnlTabButtons.Padding = new System.Windows.Forms.Padding(2);
            this.pnlTabButtons.Size = new System.Drawing.Size(432, 68);
            this.pnlTabButtons.TabIndex = 1;
            // 
            // tblTabButtons
            // 
            this.tblTabButtons.ColumnCount = 3;
            this.tblTabButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblTabButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTabButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tblTabButtons.Controls.Add(this.pnlTabButtonsWrapper, 1, 0);
            this.tblTabButtons.Controls.Add(this.btnScrollRight, 2, 0);
            this.tblTabButtons.Controls.Add(this.btnScrollLeft, 0, 0);
            this.tblTabButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTabButtons.Location = new System.Drawing.Point(3, 3);
            this.tblTabButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblTabButtons.Name = "tblTabButtons";
            this.tblTabButtons.RowCount = 1;
            this.tblTabButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTabButtons.Size = new System.Drawing.Size(426, 62);
            this.tblTabButtons.TabIndex = 0;
            // 
            // pnlTabButtonsWrapper
            // 
            this.pnlTabButtonsWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabButtonsWrapper.Location = new System.Drawing.Point(60, 0);
            this.pnlTabButtonsWrapper.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.pnlTabButtonsWrapper.Name = "pnlTabButtonsWrapper";
            this.pnlTabButtonsWrapper.Size = new System.Drawing.Size(301, 62);
            this.pnlTabButtonsWrapper.TabIndex = 3;
            // 
            // btnScrollRight
            // 
            this.btnScrollRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollRight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollRight.Image = global::ElteRio.LinkedPOS.Properties.Resources.scroll_right_64x64;
            this.btnScrollRight.Location = new System.Drawing.Point(369, 0);
            this.btnScrollRight.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnScrollRight.Name = "btnScrollRight";
            this.btnScrollRight.Size = new System.Drawing.Size(54, 62);
            this.btnScrollRight.TabIndex = 1;
            this.btnScrollRight.UseVisualStyleBackColor = true;
            this.btnScrollRight.Click += new System.EventHandler(this.btnScrollRight_Click);
            // 
            // btnScrollLeft
            // 
            this.btnScrollLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnScrollLeft.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnScrollLeft.Image = global::ElteRio.LinkedPOS.Properties.Resources.scroll_left_64x64;
            this.btnScrollLeft.Location = new System.Drawing.Point(3, 0);
            this.btnScrollLeft.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnScrollLeft.Name = "btnScrollLeft";
            this.btnScrollLeft.Size = new System.Drawing.Size(54, 62);
            this.btnScrollLeft.TabIndex = 0;
            this.btnScrollLeft.UseVisualStyleBackColor = true;
            this.btnScrollLeft.Click += new System.EventHandler(this.btnScrollLeft_Click);
            // 
            // tabCtrlMenuCategories
            // 
            this.tabCtrlMenuCategories._ActiveColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(168)))), ((int)(((byte)(109)))));
            this.tabCtrlMenuCategories._BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(47)))), ((int)(((byte)(49)))));
            this.tabCtrlMenuCategories.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabCtrlMenuCategories.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlMenuCategories.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tabCtrlMenuCategories.ItemSize = new System.Drawing.Size(0, 1);
            this.tabCtrlMenuCategories.Location = new System.Drawing.Point(0, 70);
            this.tabCtrlMenuCategories.Margin = new System.Windows.Forms.Padding(0);
            this.tabCtrlMenuCategories.Multiline = true;
            this.tabCtrlMenuCategories.Name = "tabCtrlMenuCategories";
            this.tabCtrlMenuCategories.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabCtrlMenuCategories.SelectedIndex = 0;
            this.tabCtrlMenuCategories.Size = new System.Drawing.Size(434, 200);
            this.tabCtrlMenuCategories.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrlMenuCategories.TabIndex = 0;
            // 
            // RestaurantSaleOrderMenuControl3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblTabButtonsItemsDivider);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RestaurantSaleOrderMenuControl3";
            this.Size = new System.Drawing.Size(434, 270);
            this.Load += new System.EventHandler(this.RestaurantSaleOrderMenuControl3_Load);
            this.tblTabButtonsItemsDivider.ResumeLayout(false);
            this.pnlTabButtons.ResumeLayout(false);
            this.tblTabButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
