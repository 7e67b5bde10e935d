/*
 * Builds a touch menu of restaurant categories, subcategories and items from the data returned by
 * CClientContext.Current.LinkedPOS, and raises _OnMenuItemClick when an item button is pressed. On
 * Load, LoadMenu reads MenuName, so MenuName must be set before the control loads. For each
 * category it adds a page to tabCtrlMenuCategories and a ButtonFlat to pnlTabButtonsWrapper that
 * shows that page. Each category page holds its own tab control: the first page lists subcategory
 * buttons and item buttons, and each further page holds one subcategory's items plus a back
 * button. The scroll buttons move category buttons between the wrapper panel and
 * m_TabHiddenButtonsList. Setting _ViewSize resizes the layout and walks the page tree LoadMenu
 * built, so it only affects controls that exist at that moment.
 */
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Properties;
using ElteRio.Common;
using ElteRio.Windows;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Common;

namespace ElteRio.LinkedPOS
{
    public partial class RestaurantSaleOrderMenuControl4 :  UserControl
    {
        #region Constants

        /// <summary>
        /// Column of tblModifiersMenuItemsDivider that holds pnlCategoryButtons; SetViewSize
        /// changes this column's absolute width.
        /// </summary>
        public const int COL_INDEX_PNL_MODIFIERS = 0;

        /// <summary>
        /// Rows of tblCategoryButtons holding btnScrollUp (row 0) and btnScrollDown (row 2); row 1
        /// is the percent-sized wrapper that takes the remaining height.
        /// </summary>
        public const int ROW_INDEX_SCROLL_UP = 0;
        public const int ROW_INDEX_SCROLL_DN = 2;

        #endregion

        #region Private parameters

        /// <summary>
        /// Starts at vsMedium, but SetViewSize is not called from the constructor, so the designer
        /// sizes (125 column, 60-pixel scroll rows) stay in effect until _ViewSize is assigned.
        /// </summary>
        protected enSize m_ViewSize = enSize.vsMedium;
        /// <summary>
        /// Read once by the Load handler; a blank or whitespace value makes LoadMenu build nothing.
        /// </summary>
        private string m_MenuName = "";
        //  Font setup - By View Size.
        private Font m_SmallestButtonsFont = new Font("Tahoma", 8);
        /// <summary>
        /// One shared Font per view size, assigned by SetViewSize to the ButtonFlat controls inside
        /// subcategory and default pages.
        /// </summary>
        private Font m_SmallButtonsFont = new Font("Tahoma", 9);
        private Font m_MediumButtonsFont = new Font("Tahoma", 10);
        private Font m_LargeButtonsFont = new Font("Tahoma", 11);
        private Font m_LargestButtonsFont = new Font("Tahoma", 12);

        /// <summary>
        /// Category buttons in the order they were inserted into the wrapper (newest at index 0);
        /// LoadMenu uses an empty list to recognise the first category.
        /// </summary>
        protected List<ButtonFlat> m_TabButtonsList = new List<ButtonFlat>();
        /// <summary>
        /// Works as a stack: scroll down appends the button it removes from the wrapper, and scroll
        /// up restores the last one appended.
        /// </summary>
        protected List<ButtonFlat> m_TabHiddenButtonsList = new List<ButtonFlat>();
        /// <summary>
        /// The category button currently drawn as tabSelected; the category click handler resets it
        /// to menu style when another button is clicked.
        /// </summary>
        protected ButtonFlat m_SelectedTabButton;


        #endregion
        #region Public Events
        /// <summary>
        /// Raised with the clicked item button as sender; that button's Tag is the
        /// List&lt;VMItem&gt; of its SKU group.
        /// </summary>
        public event EventHandler _OnMenuItemClick;
        #endregion

        #region Public Properties

        /// <summary>
        /// Assigning a value always runs SetViewSize immediately, even when the value is unchanged.
        /// </summary>
        public virtual enSize _ViewSize
        {
            get { return m_ViewSize; }
            set
            {
                m_ViewSize = value;
                SetViewSize();
            }
        }

        public string MenuName
        {
            get { return m_MenuName; }
            set { m_MenuName = value; }
        }

        #endregion

        #region Constructors

        public RestaurantSaleOrderMenuControl4()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        private void RestaurantSaleOrderMenuControl4_Load(object sender, EventArgs e)
        {
            // Runs when the control loads; nothing is rebuilt if MenuName changes afterwards.
            LoadMenu(MenuName);
        }

        private void btnScrollUp_Click(object sender, EventArgs e)
        {
            // Restores the most recently hidden category button; with nothing hidden the click
            // does nothing.
            if (m_TabHiddenButtonsList.Count > 0)
            {
                lock(this)
                {
                    // The count is checked again inside the lock before the last element is read.
                    if (m_TabHiddenButtonsList.Count > 0)
                    {
                        //  Move btn.
                        ButtonFlat shownBtn = m_TabHiddenButtonsList[m_TabHiddenButtonsList.Count - 1];
                        // Controls.Add appends at the highest index, and docking treats the
                        // highest-index Top-docked control first, so the restored button reappears
                        // at the top of the list.
                        pnlTabButtonsWrapper.Controls.Add(shownBtn);
                        m_TabHiddenButtonsList.Remove(shownBtn);
                    }
                }
            }
        }

        private void btnScrollDown_Click(object sender, EventArgs e)
        {
            // Hides the topmost category button so the ones below move up; with an empty wrapper
            // the click does nothing.
            if (pnlTabButtonsWrapper.Controls.Count > 0)
            {
                lock(this)
                {
                    if (pnlTabButtonsWrapper.Controls.Count > 0)
                    {
                        //  Move btn.
                        if (pnlTabButtonsWrapper.Controls[pnlTabButtonsWrapper.Controls.Count - 1] is ButtonFlat hideBtn)
                        {
                            // The last control in the collection is the one docked at the top,
                            // because LoadMenu puts each new button at index 0; a control that is
                            // not a ButtonFlat is left in place.
                            m_TabHiddenButtonsList.Add(hideBtn);
                            pnlTabButtonsWrapper.Controls.Remove(hideBtn);
                        }
                    }
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds every page and button for one menu name, reading categories, items and
        /// subcategories through ref SortedList arguments, so each loop runs in ascending int key
        /// order.
        /// </summary>
        private void LoadMenu(string _MenuName)
        {
            if (string.IsNullOrWhiteSpace(_MenuName)) return;

            SortedList<int, VMRestuMenuCategory> cats = new SortedList<int, VMRestuMenuCategory>();
            CClientContext.Current.LinkedPOS.GetRestuMenuCategories(_MenuName, ref cats);
            // A null or empty category list leaves the control with no pages and no category
            // buttons.
            if (cats?.Count > 0)
            {
                foreach (var cat in cats)
                {
                    SortedList<int, VMRestuMenu> items = new SortedList<int, VMRestuMenu>();
                    CClientContext.Current.LinkedPOS.GetRestuMenuItems(cat.Value.MenuCategoryIdPK, ref items);

                    SortedList<int, VMRestuMenuSubCategory> subCats = new SortedList<int, VMRestuMenuSubCategory>();
                    CClientContext.Current.LinkedPOS.GetRestuMenuSubCategories(cat.Value.MenuCategoryIdPK, ref subCats);


                    // The designer gives tabCtrlMenuCategories ItemSize (0, 1) and fixed size
                    // mode, so its tab strip is almost invisible and the side buttons switch pages
                    // through their Tag.
                    TabPage _p = new TabPage()
                    {
                        Text = cat.Value.MenuCategoryName,
                        Padding = new Padding(0),
                        Margin = new Padding(0),
                        BackColor = System.Drawing.Color.White
                    };
                    tabCtrlMenuCategories.TabPages.Add(_p);


                    //  Create tab buttons.
                    ButtonFlat _tabBtn = new ButtonFlat()
                    {
                        Text = cat.Value.MenuCategoryName,
                        Dock = DockStyle.Top,
                        Size = new Size(125, 65),
                        _ButtonType = enButtonType.menu,
                        _TranslationEnabled = false,
                        _WrapText = true,
                        Tag = _p
                    };
                    // Marks the clicked button as selected, returns the previously selected one to
                    // menu style (unless it was clicked again), then shows the TabPage stored in
                    // its Tag.
                    _tabBtn.Click += (sdr2, evt2) =>
                    {
                        if (sdr2 is ButtonFlat btn2)
                        {
                            if (m_SelectedTabButton != null)
                            {
                                if (btn2 != m_SelectedTabButton)
                                {
                                    m_SelectedTabButton._ButtonType = enButtonType.menu;
                                }
                            }
                            btn2._ButtonType = enButtonType.tabSelected;
                            m_SelectedTabButton = btn2;
                            if (btn2.Tag is TabPage tp)
                            {
                                tabCtrlMenuCategories.SelectedTab = tp;
                            }
                        }
                    };
                    pnlTabButtonsWrapper.Controls.Add(_tabBtn);
                    // Each new button goes to index 0, so the first category ends up at the
                    // highest index and is docked first at the top; for categories A, B, C the
                    // collection is [C, B, A] and the buttons show A, B, C from top to bottom.
                    pnlTabButtonsWrapper.Controls.SetChildIndex(_tabBtn, 0);
                    // The check runs before the Insert below, so only the first category's button
                    // starts highlighted, matching the first page added to the tab control.
                    if (m_TabButtonsList.Count == 0)
                    {
                        _tabBtn._ButtonType = enButtonType.tabSelected;
                        m_SelectedTabButton = _tabBtn;
                    }
                    m_TabButtonsList.Insert(0, _tabBtn);



                    // The nested tab control also has a 1-pixel item height; users move between
                    // its pages through the subcategory and back buttons.
                    TabControlEx _tabCtrl = new TabControlEx()
                    {
                        Margin = new Padding(0),
                        Padding = new Point(0),
                        SizeMode = TabSizeMode.Fixed,
                        ItemSize = new Size(0, 1)
                    };
                    _p.Controls.Add(_tabCtrl);
                    _tabCtrl.Dock = DockStyle.Fill;

                    // The first nested page; its flow panel gets the subcategory buttons first,
                    // then the category's own item buttons after the subcategory loop.
                    TabPage _defaultPage = new TabPage()
                    {
                        Text = cat.Value.MenuCategoryName,
                        Padding = new Padding(0),
                        Margin = new Padding(0),
                        BackColor = System.Drawing.Color.White
                    };
                    _tabCtrl.TabPages.Add(_defaultPage);
                    var defaultPage = new FlowLayoutPanel()
                    {
                        AutoScroll = true,
                        BackColor = System.Drawing.Color.White
                    };
                    _defaultPage.Controls.Add(defaultPage);
                    defaultPage.Dock = DockStyle.Fill;

                    // A subcategory whose item list is null or empty gets neither a page nor a
                    // button.
                    if (subCats?.Count > 0)
                    {
                        foreach (var subCat in subCats)
                        {
                            SortedList<int, VMRestuMenuSubCategoryItems> subCatItems = new SortedList<int, VMRestuMenuSubCategoryItems>();
                            CClientContext.Current.LinkedPOS.GetRestuMenuSubCategoryItems(cat.Value.MenuCategoryIdPK, subCat.Value.MenuSubCategoryIdPK, ref subCatItems);

                            if (subCatItems != null && subCatItems.Count != 0)
                            {
                                TabPage _spage = new TabPage()
                                {
                                    Text = subCat.Value.MenuSubCategoryName,
                                    Padding = new Padding(0),
                                    Margin = new Padding(0),
                                    BackColor = System.Drawing.Color.White
                                };
                                _tabCtrl.TabPages.Add(_spage);
                                var p = new FlowLayoutPanel()
                                {
                                    AutoScroll = true,
                                    BackColor = System.Drawing.Color.White
                                };
                                _spage.Controls.Add(p);
                                p.Dock = DockStyle.Fill;

                                //  Add back.
                                Button btnBack = new Button()
                                {
                                    FlatStyle = FlatStyle.Flat,
                                    Image = Resources.scroll_left_64x64,
                                    Name = $"btnBack",
                                    Size = new Size(65, 85),
                                    UseVisualStyleBackColor = true,
                                    Tag = _defaultPage
                                };
                                btnBack.Click += (sndr4, evt4) =>
                                {
                                    if (sndr4 is Button btn && btn.Tag is TabPage)
                                    {
                                        if (btn.Tag is TabPage tp2)
                                        {
                                            _tabCtrl.SelectedTab = tp2;
                                        }
                                    }
                                };
                                p.Controls.Add(btnBack);

                                //  Sort items by CommonSKU.
                                var _skuItemsDict = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
                                foreach (var itm in subCatItems)
                                {
                                    VMItem _item = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(itm.Value.ItemIdFK);

                                    // Missing items and items whose StatusIdFK is not 1 are
                                    // skipped.
                                    if (_item != null && _item.StatusIdFK == 1)
                                    {
                                        string _refITM = _item.ItemIdPK;
                                        if (!string.IsNullOrWhiteSpace(_item.CommonSKU))
                                        {
                                            // The assignment inside the condition makes CommonSKU
                                            // the group key whether or not the key already exists;
                                            // for a blank SKU the key stays ItemIdPK.
                                            if (!_skuItemsDict.ContainsKey(_refITM = _item.CommonSKU))
                                            {
                                                _skuItemsDict[_item.CommonSKU] = new List<VMItem>();
                                            }
                                        }
                                        else
                                        {
                                            if (!_skuItemsDict.ContainsKey(_item.ItemIdPK))
                                            {
                                                _skuItemsDict[_item.ItemIdPK] = new List<VMItem>();
                                            }
                                        }
                                        // Example: X with CommonSKU "A", Y with "a" and Z with no
                                        // SKU and id "Z1" give "A" → [X, Y] and "Z1" → [Z],
                                        // because keys compare ignoring case; an ItemIdPK equal to
                                        // another item's CommonSKU also joins that group.
                                        _skuItemsDict[_refITM].Add(_item);
                                    }

                                }
                                foreach (string sku in _skuItemsDict.Keys)
                                {
                                    // Only the first item of each group makes a button, because of
                                    // the break below; it supplies the name and watermark image.
                                    foreach (VMItem item in _skuItemsDict[sku])
                                    {
                                        // A group of two or more shows its key and a right arrow,
                                        // while a single item shows its ItemName; in the example
                                        // above "A" gets an arrow and Z shows its own name.
                                        ButtonFlat _btn = new ButtonFlat()
                                        {
                                            Size = new Size(115, 85),
                                            _ButtonType = enButtonType.meat,
                                            _TranslationEnabled = false,
                                            Text = _skuItemsDict[sku].Count > 1 ? sku : item.ItemName,
                                            _WrapText = true,
                                            _WatermarkImage = CTypeHelper.ToImage(item.DefaultImage),
                                            _ShowArrow = _skuItemsDict[sku].Count > 1 ? Sides.Right : Sides.None,
                                            Tag = _skuItemsDict[sku]
                                        };
                                        p.Controls.Add(_btn);
                                        _btn.Click += btnMenuItem_Click;
                                        break;
                                    }
                                }

                                // Placed on the default page and opens this subcategory's page,
                                // stored in its Tag.
                                ButtonFlat _spbtn = new ButtonFlat()
                                {
                                    Text = subCat.Value.MenuSubCategoryName,
                                    Size = new Size(115, 85),
                                    _ButtonType = enButtonType.menu,
                                    _TranslationEnabled = false,
                                    _WrapText = true,
                                    Tag = _spage
                                };
                                _spbtn.Click += (sdr3, evt3) =>
                                {
                                    if (sdr3 is ButtonFlat btn3)
                                    {
                                        if (btn3.Tag is TabPage tp3)
                                        {
                                            _tabCtrl.SelectedTab = tp3;
                                        }
                                    }
                                };
                                defaultPage.Controls.Add(_spbtn);
                            }
                        }
                    }



                    //  Ordering: initially order by common sku.
                    var _menuSkuItemsDict = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
                    // Same grouping as the subcategory items, applied to items directly under the
                    // category; these buttons follow the subcategory buttons on the default page.
                    foreach (var itm in items)
                    {
                        VMItem _item = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(itm.Value.ItemIdFK);

                        if (_item != null && _item.StatusIdFK == 1)
                        {
                            string _refITM = _item.ItemIdPK;
                            if (!string.IsNullOrWhiteSpace(_item.CommonSKU))
                            {
                                if (!_menuSkuItemsDict.ContainsKey(_refITM = _item.CommonSKU))
                                {
                                    _menuSkuItemsDict[_item.CommonSKU] = new List<VMItem>();
                                }
                            }
                            else
                            {
                                if (!_menuSkuItemsDict.ContainsKey(_item.ItemIdPK))
                                {
                                    _menuSkuItemsDict[_item.ItemIdPK] = new List<VMItem>();
                                }
                            }
                            _menuSkuItemsDict[_refITM].Add(_item);
                        }
                    }
                    //  Sort menu items default style.
                    foreach (string sku in _menuSkuItemsDict.Keys)
                    {
                        // As above, one button per group built from its first item, with the whole
                        // group as Tag.
                        foreach (VMItem item in _menuSkuItemsDict[sku])
                        {
                            ButtonFlat _btn = new ButtonFlat()
                            {
                                Size = new Size(115, 85),
                                _ButtonType = enButtonType.meat,
                                _TranslationEnabled = false,
                                Text = _menuSkuItemsDict[sku].Count > 1 ? sku : item.ItemName,
                                _WrapText = true,
                                _WatermarkImage = CTypeHelper.ToImage(item.DefaultImage),
                                _ShowArrow = _menuSkuItemsDict[sku].Count > 1 ? Sides.Right : Sides.None,
                                Tag = _menuSkuItemsDict[sku]
                            };
                            defaultPage.Controls.Add(_btn);
                            _btn.Click += btnMenuItem_Click;
                            break;
                        }
                    }
                }
            }
        }



        private void btnMenuItem_Click(object sender, EventArgs e)
        {
            // Passes the original sender and arguments on; with no subscribers the click has no
            // effect.
            _OnMenuItemClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Applies the current _ViewSize in three passes: the category column and scroll rows, the
        /// visible category buttons, then every button inside the nested pages; medium and any
        /// value without its own case share the default branch.
        /// </summary>
        private void SetViewSize()
        {
            // Pixel step for the back arrow image: smallest removes 2×offset from each dimension,
            // small removes offset, large adds offset and largest adds 2×offset; for a W×H image,
            // smallest gives (W−8)×(H−8).
            int offset = 4;
            
            //  Modifiers : Menu Items divider.
            switch (_ViewSize)
            {
                case enSize.vsSmallest:
                    tblModifiersMenuItemsDivider.ColumnStyles[COL_INDEX_PNL_MODIFIERS].Width = 105;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_UP].Height = 50;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_DN].Height = 50;
                    break;
                case enSize.vsSmall:
                    tblModifiersMenuItemsDivider.ColumnStyles[COL_INDEX_PNL_MODIFIERS].Width = 110;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_UP].Height = 52;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_DN].Height = 52;
                    break;
                case enSize.vsMedium:
                default:
                    tblModifiersMenuItemsDivider.ColumnStyles[COL_INDEX_PNL_MODIFIERS].Width = 115;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_UP].Height = 54;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_DN].Height = 54;
                    break;
                case enSize.vsLarge:
                    tblModifiersMenuItemsDivider.ColumnStyles[COL_INDEX_PNL_MODIFIERS].Width = 125;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_UP].Height = 60;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_DN].Height = 60;
                    break;
                case enSize.vsLargest:
                    tblModifiersMenuItemsDivider.ColumnStyles[COL_INDEX_PNL_MODIFIERS].Width = 135;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_UP].Height = 65;
                    tblCategoryButtons.RowStyles[ROW_INDEX_SCROLL_DN].Height = 65;
                    break;
            }


            //  Buttons.
            foreach(ButtonFlat btn in pnlTabButtonsWrapper.Controls)
            {
                if (btn != null)
                {
                    switch (_ViewSize)
                    {
                        case enSize.vsSmallest:
                            btn.Size = new Size(95, 40);
                            break;
                        case enSize.vsSmall:
                            btn.Size = new Size(105, 50);
                            break;
                        case enSize.vsMedium:
                        default:
                            btn.Size = new Size(125, 55);
                            break;
                        case enSize.vsLarge:
                            btn.Size = new Size(125, 55);
                            break;
                        case enSize.vsLargest:
                            btn.Size = new Size(125, 60);
                            break;
                    }
                }
            }
            //  Control back button.
            foreach (TabPage tc in tabCtrlMenuCategories.TabPages)
            {
                // Relies on the structure LoadMenu builds: each category page's first control is
                // the nested TabControlEx and each nested page's first control is its
                // FlowLayoutPanel.
                if (tc.Controls[0] is TabControlEx tcex)
                {
                    if(tcex.TabPages.Count > 0)
                    {
                        foreach (TabPage tcexTP in tcex.TabPages)
                        {
                            if (tcexTP.Controls[0] is FlowLayoutPanel tcexflp)
                            {
                                for (int i = 0; i < tcexflp.Controls.Count; i++)
                                {
                                    // Back buttons get a size and an arrow image rebuilt from the
                                    // resource for every call, so repeated calls do not resize an
                                    // already resized image.
                                    if (tcexflp.Controls[i] is Button flpbtn)
                                    {
                                        switch (_ViewSize)
                                        {
                                            case enSize.vsSmallest:
                                                flpbtn.Size = new Size(48, 50);
                                                flpbtn.Image = CImageUtility.ResizeImage(Resources.scroll_left_64x64, Resources.scroll_left_64x64.Width - offset - offset, Resources.scroll_left_64x64.Height - offset - offset);
                                                break;
                                            case enSize.vsSmall:
                                                flpbtn.Size = new Size(50, 60);
                                                flpbtn.Image = CImageUtility.ResizeImage(Resources.scroll_left_64x64, Resources.scroll_left_64x64.Width - offset, Resources.scroll_left_64x64.Height - offset);
                                                break;
                                            case enSize.vsMedium:
                                            default:
                                                flpbtn.Size = new Size(54, 70);
                                                flpbtn.Image = Resources.scroll_left_64x64;
                                                break;
                                            case enSize.vsLarge:
                                                flpbtn.Size = new Size(58, 80);
                                                flpbtn.Image = CImageUtility.ResizeImage(Resources.scroll_left_64x64, Resources.scroll_left_64x64.Width + offset, Resources.scroll_left_64x64.Height + offset);
                                                break;
                                            case enSize.vsLargest:
                                                flpbtn.Size = new Size(62, 90);
                                                flpbtn.Image = CImageUtility.ResizeImage(Resources.scroll_left_64x64, Resources.scroll_left_64x64.Width + offset + offset, Resources.scroll_left_64x64.Height + offset + offset);
                                                break;
                                        }
                                    }
                                    // Checked after the Button case, so a control matching both
                                    // types ends with the ButtonFlat size and font set here.
                                    if (tcexflp.Controls[i] is ButtonFlat flpBtn)
                                    {
                                        switch (_ViewSize)
                                        {
                                            case enSize.vsSmallest:
                                                flpBtn.Size = new Size(85, 50);
                                                flpBtn.Font = m_SmallestButtonsFont;
                                                break;
                                            case enSize.vsSmall:
                                                flpBtn.Size = new Size(100, 60);
                                                flpBtn.Font = m_SmallButtonsFont;
                                                break;
                                            case enSize.vsMedium:
                                            default:
                                                flpBtn.Size = new Size(115, 70);
                                                flpBtn.Font = m_MediumButtonsFont;
                                                break;
                                            case enSize.vsLarge:
                                                flpBtn.Size = new Size(130, 80);
                                                flpBtn.Font = m_LargeButtonsFont;
                                                break;
                                            case enSize.vsLargest:
                                                flpBtn.Size = new Size(145, 90);
                                                flpBtn.Font = m_LargestButtonsFont;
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
    }
}
