/*
 * Lays out one restaurant menu category as a tab control: a main tab for the category's own items
 * and one extra tab per sub category, each holding a FlowLayoutPanel of ButtonFlat tiles. On load,
 * item ids fetched through CClientContext.Current.LinkedPOS are resolved through the cache and
 * grouped by CommonSKU, or by item id when the SKU is blank. Each group becomes one tile whose Tag
 * is the group's List<VMItem>, while the panel's Tag holds the whole grouping dictionary. The
 * toolbar handlers add, delete, reorder and inspect tiles and add or remove sub category tabs,
 * working on the tile kept in m_SelctedButton and on the selected tab. GetMenuItems reads tabs and
 * tiles back in their on-screen order to build a new VMRestuMenuCategory, and the same permission
 * check is re-applied after each action that enables toolbar buttons.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
	public class MenuCategoryDesignerControl : UserControl
    {
		/// <summary>
		/// Tile currently drawn as Primary; set by BtnMenuItem_Click and BtnMenuItem_MouseUp, and
		/// read by delete, properties and add, where it decides where a new tile is placed.
		/// </summary>
		private ElteRio.Windows.ButtonFlat m_SelctedButton;
		/// <summary>
		/// Static, so the lookup dialog's filters and selected filter are shared by every instance
		/// of this control and carried from one add to the next; both stay null until the first add
		/// is confirmed with OK.
		/// </summary>
		private static List<CFilter> m_ItemsFilters;
		private static CSelectedFilter m_ItemsSelectedFilter;
		public string MenuName
		{
			get
			{
				return this.m_MenuName;
			}
			set
			{
				this.m_MenuName = value;
			}
		}
		/// <summary>
		/// Returns the category given to the constructor; edits made on screen are not written into
		/// it, since GetMenuItems builds a separate object.
		/// </summary>
		public VMRestuMenuCategory MenuCategory
		{
			get
			{
				return this.m_MenuCategory;
			}
		}
		/// <summary>
		/// Builds a fresh case-insensitive dictionary from the restaurant department cache on every
		/// read, keyed by department text, so a later department with the same text replaces an
		/// earlier one. Callers that read it twice get two separate dictionaries.
		/// </summary>
		public static Dictionary<string, VMRestuDepartments> Departments
		{
			get
			{
				Dictionary<string, VMRestuDepartments> Dic = new Dictionary<string, VMRestuDepartments>(StringComparer.OrdinalIgnoreCase);
				foreach (var dept in AppContext.CAppCache.INSTANCE.RestaurantDepartments)
                {
					Dic[dept.Txt] = new VMRestuDepartments() { RestuDepartmentIdPK = dept.Val, RestuDepartmentName = dept.Txt};
                }

				return Dic;
			}
		}

		private string m_MenuName = "Default";
		/// <summary>
		/// Non-null default, so the protected constructor alone still leaves a category to read.
		/// </summary>
		private VMRestuMenuCategory m_MenuCategory = new VMRestuMenuCategory();
		
		#region Form Methods

		/// <summary>
		/// Sets layout through CLocale before the designer controls are created; the public
		/// constructor chains here, so the child controls exist before the category is stored.
		/// </summary>
		protected MenuCategoryDesignerControl()
		{
			CLocale.SetLayout(this);
			InitializeComponent();
		}

		public MenuCategoryDesignerControl(VMRestuMenuCategory _MenuCategory) : this()
		{
			m_MenuCategory = _MenuCategory;
		}

		/// <summary>
		/// Fills the main tab and the sub category tabs from the service; nothing runs in design
		/// mode, so the designer never calls the client context.
		/// </summary>
		private void MenuCategoryDesignerControl_Load(object sender, EventArgs e)
		{
			
			if (this.IsDesignMode())
			{
				return;
			}

			// When the check on permission codes 0 and 70 does not return Ok, all five editing
			// buttons are turned off before anything is loaded.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) != enReturnCode.Ok)
			{
				btnAddMenuItem.Enabled = false;
				btnDeleteMenuItem.Enabled = false;
				btnSortMenuItems.Enabled = false;
				btnNewMenuSubCategory.Enabled = false;
				btnRemoveMenuSubCategory.Enabled = false;
			}
			
			this.TranslateControls();

			// The properties button is usable only when there are two or more departments.
			btnItemPropertiesMenuItem.Enabled = Departments.Count > 1;
			
			// The main tab caption becomes the category name, replacing the designer text.
			tabItems.Text = m_MenuCategory.MenuCategoryName;
						
			SortedList<int,VMRestuMenu> menuItems = new SortedList<int,VMRestuMenu>();
			// The list is passed by ref, so the service may fill or replace it; the
			// null-conditional check below covers a null result. Iteration follows the
			// SortedList's integer key order.
			CClientContext.Current.LinkedPOS.GetRestuMenuItems(m_MenuCategory.MenuCategoryIdPK, ref menuItems);

			if (menuItems?.Count > 0)
			{
				// Items sharing a CommonSKU, compared case-insensitively, share one list; an item
				// with a blank SKU gets its own list under its ItemIdPK. For items A and B with
				// SKUs "COLA" and "cola" and item C with no SKU and id "42", the keys become
				// "COLA" holding [A, B] and "42" holding [C].
				Dictionary<string, List<VMItem>> menuItemsArr = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
				foreach (var item in menuItems)
				{
					//convert menu item id into item object
					VMItem tItem = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(item.Value.ItemIdFK, true);
					// Ids the cache cannot resolve come back null and are skipped, so they get no
					// tile.
					if (tItem != null)
					{
						string groupingKey = tItem.ItemIdPK;
						if(!String.IsNullOrWhiteSpace(tItem.CommonSKU))
						{
							groupingKey = tItem.CommonSKU;
							if (!menuItemsArr.ContainsKey(tItem.CommonSKU))
							{
								menuItemsArr[tItem.CommonSKU] = new List<VMItem>();
							}
						}
						else if(!menuItemsArr.ContainsKey(tItem.ItemIdPK))
						{
							menuItemsArr[tItem.ItemIdPK] = new List<VMItem>();
						}
						
						menuItemsArr[groupingKey].Add(tItem);
					}
				}

				// One tile per key, because the inner loop breaks after its first item. A group of
				// two or more is labelled with its key and shows a bottom arrow, a single item
				// shows its name, and the watermark comes from the first item. The Tag is the
				// dictionary's own list instance, so later appends to that entry also change what
				// the tile carries.
				foreach(var sku in menuItemsArr.Keys)
				{
					foreach(var itm in menuItemsArr[sku])
					{
						ButtonFlat btnMenuItem = new ButtonFlat()
						{
							Size = new Size(125, 100),							
							_ButtonType = ElteRio.Windows.enButtonType.Outline,
							_TranslationEnabled = false,
							Text = menuItemsArr[sku].Count > 1 ? sku : itm.ItemName,							
							_WrapText = true, //át kell menjen másik sorba is, ha szükséges
							_WatermarkImage = CTypeHelper.ToImage(itm.DefaultImage, null),
							_ShowArrow = menuItemsArr[sku].Count > 1 ? ElteRio.Windows.Sides.Bottom : ElteRio.Windows.Sides.None,
							Tag = menuItemsArr[sku]
						};
						btnMenuItem.Click += BtnMenuItem_Click;
						btnMenuItem.MouseUp += BtnMenuItem_MouseUp;

						tblMenuCatItemsWrapper.Controls.Add(btnMenuItem);
						// The panel keeps the whole grouping dictionary, which
						// btnAddMenuItem_Click merges into and btnDeleteMenuItem_Click removes
						// keys from.
						tblMenuCatItemsWrapper.Tag = menuItemsArr;
						break;
					}
				}
			}

			SortedList<int, VMRestuMenuSubCategory> subMenus = null;
			// Unlike the item list this starts null, so no sub category tab appears unless the
			// service supplies a list.
			CClientContext.Current.LinkedPOS.GetRestuMenuSubCategories(m_MenuCategory.MenuCategoryIdPK, ref subMenus);

			if (subMenus?.Count > 0)
			{
				foreach (var subMenu in subMenus)
				{
					//create a new tab page
					TabPage newTabPage = new TabPage()
					{
						BackColor = Color.Transparent,
						Text = subMenu.Value.MenuSubCategoryName,
						Tag = subMenu.Value
					};
					// The check runs before the Add, so the tab strip size changes only when the
					// first extra tab joins the main tab; the designer starts it at 0 by 1, which
					// btnRemoveMenuSubCategory_Click restores when one tab is left.
					if (ctrlTabMenuItemsPlan.TabPages.Count == 1)
					{
						ctrlTabMenuItemsPlan.ItemSize = new Size(50, 125); // tell the tab control what width and height to use
					}
					ctrlTabMenuItemsPlan.TabPages.Add(newTabPage);

					FlowLayoutPanel panItems = new FlowLayoutPanel()
					{
						BackColor = Color.Transparent,
						AutoScroll = true
					};
					newTabPage.Controls.Add(panItems);
					panItems.Dock = DockStyle.Fill;
					// If the sub category has no items this Tag stays the VMRestuMenuSubCategory,
					// and btnAddMenuItem_Click later replaces it with a new dictionary.
					panItems.Tag = subMenu.Value;
										
					//list menu item on this tab page
					SortedList<int,VMRestuMenuSubCategoryItems> lstSubMenuItems = null;
					// Same grouping and one-tile-per-key rule as the main tab, applied to this sub
					// category's items.
					CClientContext.Current.LinkedPOS.GetRestuMenuSubCategoryItems(m_MenuCategory.MenuCategoryIdPK, subMenu.Value.MenuSubCategoryIdPK, ref lstSubMenuItems);

					if (lstSubMenuItems?.Count > 0)
					{
						Dictionary<string, List<VMItem>> menuItemsArr = new Dictionary<string, List<VMItem>>(StringComparer.OrdinalIgnoreCase);
						foreach (var item in lstSubMenuItems)
						{
							//convert menu item id into item object
							VMItem tItem = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(item.Value.ItemIdFK, true);
							if (tItem != null)
							{
								string groupingKey = tItem.ItemIdPK;
								if (!String.IsNullOrWhiteSpace(tItem.CommonSKU))
								{
									groupingKey = tItem.CommonSKU;
									if (!menuItemsArr.ContainsKey(tItem.CommonSKU))
									{
										menuItemsArr[tItem.CommonSKU] = new List<VMItem>();
									}
								}
								else if (!menuItemsArr.ContainsKey(tItem.ItemIdPK))
								{
									menuItemsArr[tItem.ItemIdPK] = new List<VMItem>();
								}

								menuItemsArr[groupingKey].Add(tItem);
							}
						}

						foreach (var sku in menuItemsArr.Keys)
						{
							foreach (var itm in menuItemsArr[sku])
							{
								ButtonFlat btnMenuItem = new ButtonFlat()
								{
									Size = new Size(125, 100),
									_ButtonType = ElteRio.Windows.enButtonType.Outline,
									_TranslationEnabled = false,
									Text = menuItemsArr[sku].Count > 1 ? sku : itm.ItemName,
									_WrapText = true, //át kell menjen másik sorba is, ha szükséges
									_WatermarkImage = CTypeHelper.ToImage(itm.DefaultImage, null),
									_ShowArrow = menuItemsArr[sku].Count > 1 ? ElteRio.Windows.Sides.Bottom : ElteRio.Windows.Sides.None,
									Tag = menuItemsArr[sku]
								};
								btnMenuItem.Click += BtnMenuItem_Click;
								btnMenuItem.MouseUp += BtnMenuItem_MouseUp;

								panItems.Controls.Add(btnMenuItem);
								panItems.Tag = menuItemsArr;								
								break;
							}
						}

						// Each populated sub category enables add and delete and selects its own
						// tab; that selection is overridden below.
						btnAddMenuItem.Enabled = true;
						btnDeleteMenuItem.Enabled = true;
						ctrlTabMenuItemsPlan.SelectedTab = newTabPage;
					}					
				}

				// Ends on the main tab; setting SelectedTab raises SelectedIndexChanged when the
				// index changes, which updates the remove button.
				ctrlTabMenuItemsPlan.SelectedTab = tabItems;
				// The spacer label is shown only while sub category tabs exist.
				lblSpace.Visible = ctrlTabMenuItemsPlan.TabPages.Count > 1;

        // Repeated because the loop above can enable add and delete again after the first check
        // disabled them.
        if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) != enReturnCode.Ok)
        {
          btnAddMenuItem.Enabled = false;
          btnDeleteMenuItem.Enabled = false;
          btnSortMenuItems.Enabled = false;
          btnNewMenuSubCategory.Enabled = false;
          btnRemoveMenuSubCategory.Enabled = false;
        }
      }
    }

    /// <summary>
    /// A sub category tab can be removed only while it, not the main tab, is selected and the
    /// permission check returns Ok.
    /// </summary>
    private void ctrlTabMenuItemsPlan_SelectedIndexChanged(object sender, EventArgs e)
		{
			btnRemoveMenuSubCategory.Enabled = ctrlTabMenuItemsPlan.SelectedTab != tabItems &&
				CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) == enReturnCode.Ok;
		}
		#endregion

		#region Tabs

		/// <summary>
		/// Adds an empty sub category tab named through an input box; cancelling adds nothing but
		/// still runs the spacer and permission updates below.
		/// </summary>
		private void btnNewMenuSubCategory_Click(object sender, EventArgs e)
		{
			string MenuSubCategoryName = "";

			if (InputBox.ShowInputBox(out MenuSubCategoryName, "", true, "Please enter menu sub category name", "Menu Sub Category", "", null, null) == DialogResult.OK)
			{
				//create a new DTO, in order to identify if items are add to save call
				VMRestuMenuSubCategory subMenuNewSubCategory = new VMRestuMenuSubCategory
				{
					MenuSubCategoryIdPK = -1,
					MenuCategoryIdFK = m_MenuCategory.MenuCategoryIdPK,
					MenuSubCategoryName = MenuSubCategoryName
				};

				//create a new tab page
				TabPage newTabPage = new TabPage()
				{
					BackColor = Color.Transparent,
					Text = subMenuNewSubCategory.MenuSubCategoryName,
					Tag = subMenuNewSubCategory
				};
				if (ctrlTabMenuItemsPlan.TabPages.Count == 1)
				{
					ctrlTabMenuItemsPlan.ItemSize = new Size(50, 125); // tell the tab control what width and height to use
				}
				ctrlTabMenuItemsPlan.TabPages.Add(newTabPage);

				FlowLayoutPanel panItems = new FlowLayoutPanel()
				{
					BackColor = Color.Transparent,
					AutoScroll = true
				};
				newTabPage.Controls.Add(panItems);
				panItems.Dock = DockStyle.Fill;
				panItems.Tag = subMenuNewSubCategory;

				ctrlTabMenuItemsPlan.SelectedTab = newTabPage;

				btnAddMenuItem.Enabled = true;
				btnDeleteMenuItem.Enabled = true;
			}

			lblSpace.Visible = ctrlTabMenuItemsPlan.TabPages.Count > 1;

      // Needed because the new tab enabled add and delete above.
      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) != enReturnCode.Ok)
      {
        btnAddMenuItem.Enabled = false;
        btnDeleteMenuItem.Enabled = false;
        btnSortMenuItems.Enabled = false;
        btnNewMenuSubCategory.Enabled = false;
        btnRemoveMenuSubCategory.Enabled = false;
      }
    }

    /// <summary>
    /// The conditions short-circuit, so the supervisor override is asked for only after the user
    /// confirms, and nothing is removed if either step fails. Only the tab page goes; from then on
    /// GetMenuItems no longer emits that sub category.
    /// </summary>
    private void btnRemoveMenuSubCategory_Click(object sender, EventArgs e)
		{
			if (ctrlTabMenuItemsPlan.SelectedTab != null &&
				Msg.Question("Sub Category deleted cannot be recovered. Are you sure you want to continue?", null, null) == DialogResult.Yes && CUserAuth.RestuOrderVoidSupervisorOverride(FindForm(), true) == enReturnCode.Ok)
			{
				ctrlTabMenuItemsPlan.TabPages.Remove(ctrlTabMenuItemsPlan.SelectedTab);
				// With no tab left there is no panel to add to or delete from.
				if(ctrlTabMenuItemsPlan.TabPages.Count == 0)
                {
					btnAddMenuItem.Enabled = false;
					btnDeleteMenuItem.Enabled = false;
				}
				// Back to one tab, the strip returns to the designer's 0 by 1 size.
				if (ctrlTabMenuItemsPlan.TabPages.Count == 1)
				{
					ctrlTabMenuItemsPlan.ItemSize = new Size(0, 1); // tell the tab control what width and height to use
				}
			}
			lblSpace.Visible = ctrlTabMenuItemsPlan.TabPages.Count > 1;
		}
		#endregion

		#region Buttons

		/// <summary>
		/// Adds the items picked in the lookup dialog as tiles on the selected tab's panel, merging
		/// them into that panel's grouping dictionary instead of adding duplicates.
		/// </summary>
		private void btnAddMenuItem_Click(object sender, EventArgs e)
		{
			using (ItemLookupDialog dlg = new ItemLookupDialog()
			{
				_Filters = m_ItemsFilters,
				_SelectedFilter = m_ItemsSelectedFilter,
				_ItemType = enItemType.All,
				_AllowMultipleRowSection = true
			})
			{
				if (dlg.ShowDialog(this.FindForm()) == DialogResult.OK)
				{
					// Filters are saved back only after OK, so a cancelled dialog keeps the
					// previous ones.
					m_ItemsFilters = dlg._Filters;
					m_ItemsSelectedFilter = dlg._SelectedFilter;

					if (dlg._SelectedItemsList.Count > 0)
					{
						if (dlg._SelectedItemsList?.Count > 0 && ctrlTabMenuItemsPlan.SelectedTab != null && 
							ctrlTabMenuItemsPlan.SelectedTab.Controls.Count > 0)
						{
							// The first child of the selected tab is taken as its item panel, for
							// the main tab and sub category tabs alike.
							FlowLayoutPanel panItems = ctrlTabMenuItemsPlan.SelectedTab.Controls[0] as FlowLayoutPanel;
							if (panItems == null) return;

							var addedMenuItems = panItems.Tag as Dictionary<string, List<VMItem>>;
							// A panel whose Tag is not yet a dictionary, such as a new or empty
							// sub category, gets a new one; this one and newMenuItems use the
							// default case-sensitive key comparison, unlike the dictionaries built
							// on load.
							if(addedMenuItems == null) panItems.Tag = addedMenuItems = new Dictionary<string, List<VMItem>>();

							// Groups the picked items by the same CommonSKU or ItemIdPK rule used
							// on load; null entries are skipped.
							Dictionary<string, List<VMItem>> newMenuItems = new Dictionary<string, List<VMItem>>();
							for (int i = 0,  iLen = dlg._SelectedItemsList.Count; i < iLen; i++)
							{
								VMItem newMenuItem = dlg._SelectedItemsList[i];
								if(newMenuItem == null) continue;

								string groupingKey = newMenuItem.ItemIdPK;
								if (!String.IsNullOrWhiteSpace(newMenuItem.CommonSKU))
								{
									groupingKey = newMenuItem.CommonSKU;
									if (!newMenuItems.ContainsKey(newMenuItem.CommonSKU))
									{
										newMenuItems[newMenuItem.CommonSKU] = new List<VMItem>();
									}
								}
								else if (!newMenuItems.ContainsKey(newMenuItem.ItemIdPK))
								{
									newMenuItems[newMenuItem.ItemIdPK] = new List<VMItem>();
								}

								newMenuItems[groupingKey].Add(newMenuItem);
							}

							foreach (var _Key in newMenuItems.Keys)
							{
								// An existing key means the panel already shows a tile for this
								// group, so items are merged into it rather than given a tile of
								// their own.
								if(addedMenuItems.ContainsKey(_Key))
								{
									// Only items whose ItemIdPK is not yet in the list, compared
									// case-insensitively, are appended; the list is the one in the
									// tile's Tag, so the tile picks them up without a new button.
									if(addedMenuItems[_Key].Count > 1)
                  {
										for(int iIndex = 0; iIndex < newMenuItems[_Key].Count; iIndex++)
                    {
											if(addedMenuItems[_Key].FirstOrDefault(itm => string.Compare(itm.ItemIdPK, newMenuItems[_Key][iIndex].ItemIdPK, true) == 0) == null)
                      {
												addedMenuItems[_Key].Add(newMenuItems[_Key][iIndex]);
											}
                    }
                  }
                  else
                  {
										// The existing group holds a single item. New items
										// without a CommonSKU were keyed by their own id, which is
										// already present, so they are skipped rather than
										// duplicated.
										foreach (var newMenuItem in newMenuItems[_Key])
										{
											if(!String.IsNullOrWhiteSpace(newMenuItem.CommonSKU))
                      {
												bool addMenuItemBtn = false;
												if (!addedMenuItems.ContainsKey(newMenuItem.CommonSKU))
                        {
													addedMenuItems[newMenuItem.CommonSKU] = newMenuItems[_Key];
													addMenuItemBtn = false;
												}
                        else if(addedMenuItems[_Key].FirstOrDefault(itm => string.Compare(itm.ItemIdPK, newMenuItem.ItemIdPK, true) == 0) == null)
                        {
                          // Once an earlier item in this loop has grown the group past one, the
                          // tile is already labelled for the group, so the item is only appended.
                          if (addedMenuItems[newMenuItem.CommonSKU].Count > 1)
                          {
														addMenuItemBtn = true;
													}
                          else
                          {
														// Example: the panel shows a tile "Cola 330" whose
														// Tag is [A] under key "COLA", and B with SKU "COLA"
														// is added. The loop finds that tile by SKU,
														// relabels it "COLA" with a bottom arrow, and B is
														// appended to the same list, giving the tile [A, B]
														// with no new button.
														foreach (var btnExist in panItems.Controls)
														{
															if(((btnExist as ButtonFlat).Tag as List<VMItem>)?.FirstOrDefault(itm => string.Compare(itm.CommonSKU, newMenuItem.CommonSKU, true) == 0) != null)
															{
																(btnExist as ButtonFlat).Text = newMenuItem.CommonSKU;
																(btnExist as ButtonFlat)._ShowArrow = ElteRio.Windows.Sides.Bottom;

																addMenuItemBtn = true;
																break;
															}
														}
                          }

													addedMenuItems[newMenuItem.CommonSKU].Add(newMenuItem);
													
												}
                        else addMenuItemBtn = true;

												// Reached when the SKU was not yet in the dictionary
												// or no tile with that SKU was found; a new tile is
												// built for the group.
												if(addMenuItemBtn == false)
                        {
													ButtonFlat btnMenuItem = new ButtonFlat()
													{
														Size = new Size(125, 100),
														_ButtonType = ElteRio.Windows.enButtonType.Outline,
														_TranslationEnabled = false,
														Text = newMenuItems[_Key].Count > 1 ? _Key : newMenuItem.ItemName,
														_WrapText = true, //át kell menjen másik sorba is, ha szükséges
														_WatermarkImage = CTypeHelper.ToImage(newMenuItem.DefaultImage, null),
														_ShowArrow = newMenuItems[_Key].Count > 1 ? ElteRio.Windows.Sides.Bottom : ElteRio.Windows.Sides.None,
														Tag = newMenuItems[_Key]
													};
													addedMenuItems[_Key].Add(newMenuItem);
													btnMenuItem.Click += BtnMenuItem_Click;													
													btnMenuItem.MouseUp += BtnMenuItem_MouseUp;

													panItems.Controls.Add(btnMenuItem);
													panItems.Tag = addedMenuItems;
													// With no selected tile the new tile stays at the
													// end; the break ends the loop over this key's
													// items, so at most one tile is made per key.
													if (m_SelctedButton == null) break;

													// Moves the new tile relative to the selected one: a
													// selection at index 0 puts it first, while a
													// selection at index 3 moves it to index 2, ahead of
													// the tile that preceded the selection.
													int iCount = panItems.Controls.Count;
													for (int i2 = 0; i2 < iCount; i2++)
													{
														if (panItems.Controls[i2] == m_SelctedButton)
														{
															if (i2 == 0)
															{
																panItems.Controls.SetChildIndex(btnMenuItem, 0);
															}
															else if (i2 > 0)
															{
																panItems.Controls.SetChildIndex(btnMenuItem, i2 - 1);
															}
														}
													}
													break;
                        }
                      }
                    }
                  }
								}
                else
                {
									// A key not seen on this panel gets one tile for its whole
									// group, placed the same way as above; the dictionary entry
									// and the tile's Tag are the same list.
									foreach (var newMenuItem in newMenuItems[_Key])
									{
										ButtonFlat btnMenuItem = new ButtonFlat()
										{
											Size = new Size(125, 100),
											_ButtonType = ElteRio.Windows.enButtonType.Outline,
											_TranslationEnabled = false,
											Text = newMenuItems[_Key].Count > 1 ? _Key : newMenuItem.ItemName,
											_WrapText = true, //át kell menjen másik sorba is, ha szükséges
											_WatermarkImage = CTypeHelper.ToImage(newMenuItem.DefaultImage, null),
											_ShowArrow = newMenuItems[_Key].Count > 1 ? ElteRio.Windows.Sides.Bottom : ElteRio.Windows.Sides.None,
											Tag = newMenuItems[_Key]
										};
										addedMenuItems[_Key] = newMenuItems[_Key];
										btnMenuItem.Click += BtnMenuItem_Click;
										btnMenuItem.MouseUp += BtnMenuItem_MouseUp;

										panItems.Controls.Add(btnMenuItem);
										panItems.Tag = addedMenuItems;
										if(m_SelctedButton == null) break;

										int iCount = panItems.Controls.Count;
										for (int i2 = 0; i2 < iCount; i2++)
										{
											if (panItems.Controls[i2] == m_SelctedButton)
											{
												if(i2 == 0)
                        {
													panItems.Controls.SetChildIndex(btnMenuItem, 0);
												}
                        else if(i2 > 0)
                        {
													panItems.Controls.SetChildIndex(btnMenuItem, i2 - 1);
												}
											}
										}
										break;
									}
								}
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Reorders tiles on the selected tab through SortMenuItemsDialog; only the control order
		/// changes, and that order is what GetMenuItems turns into OrderId values.
		/// </summary>
		private void btnSortMenuItems_Click(object sender, EventArgs e)
		{
			if(ctrlTabMenuItemsPlan.SelectedTab != null && ctrlTabMenuItemsPlan.SelectedTab.Controls.Count > 0 &&
				ctrlTabMenuItemsPlan.SelectedTab.Controls[0] is FlowLayoutPanel)
			{
				FlowLayoutPanel tblItems = ctrlTabMenuItemsPlan.SelectedTab.Controls[0] as FlowLayoutPanel;
				if (tblItems.Controls.Count <= 0) return;
				// Only ButtonFlat children are passed to the dialog, in their current order.
				List<ButtonFlat> sortedItems = new List<ButtonFlat>();

				for (int i = 0, iLen = tblItems.Controls.Count; i < iLen; i++)
				{
					ButtonFlat btnItem = tblItems.Controls[i] as ButtonFlat;
					if (btnItem != null)
					{
						sortedItems.Add(btnItem);
					}
				}

				if (sortedItems.Count > 0)
				{
					SortMenuItemsDialog sortItemsDlg = new SortMenuItemsDialog();
					sortItemsDlg.MenuItemList = sortedItems;
					using (sortItemsDlg)
					{
						if (sortItemsDlg.ShowDialog(this.FindForm()) ==  DialogResult.OK)
						{
							// The panel is cleared and refilled from the dialog's list, so the
							// tiles keep their Tags and handlers; a null or empty result leaves
							// the panel empty, and children that are not ButtonFlat are not put
							// back.
							tblItems.Controls.Clear();
							if (sortItemsDlg.MenuItemList?.Count > 0)
							{
								var lstSettings = sortItemsDlg.MenuItemList;
								for (int i = 0; i < lstSettings.Count; i++)
								{
									tblItems.Controls.Add(lstSettings[i]);
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Removes the selected tile from the selected tab's panel and drops its group from the
		/// panel's dictionary, so the same items can later be added again as a new tile.
		/// </summary>
		private void btnDeleteMenuItem_Click(object sender, EventArgs e)
		{
			if (m_SelctedButton == null) return;
			if (ctrlTabMenuItemsPlan.SelectedTab == null) return;
			FlowLayoutPanel panItems = ctrlTabMenuItemsPlan.SelectedTab.Controls[0] as FlowLayoutPanel;
			if(panItems == null) return;
			panItems.Controls.Remove(m_SelctedButton);

			List<VMItem> btnData = (m_SelctedButton.Tag as List<VMItem>);
			if (btnData?.Count > 0)
			{
				// The group is looked up by the first item's CommonSKU and by its ItemIdPK;
				// removing both keys covers whichever one the group was filed under.
				var groupingItems = panItems.Tag as Dictionary<string, List<VMItem>>;
				if(groupingItems != null)
				{
					if(!String.IsNullOrWhiteSpace(btnData[0].CommonSKU) && groupingItems.ContainsKey(btnData[0].CommonSKU))
					{
						groupingItems.Remove(btnData[0].CommonSKU);
					}
					if (groupingItems.ContainsKey(btnData[0].ItemIdPK))
					{
						groupingItems.Remove(btnData[0].ItemIdPK);
					}
        }
			}
		}
		
		/// <summary>
		/// Opens the properties dialog for the first item of the selected tile's group, only when
		/// more than one department exists; Departments is rebuilt for the check and again for the
		/// dialog.
		/// </summary>
		private void btnItemPropertiesMenuItem_Click(object sender, EventArgs e)
		{
			if (m_SelctedButton != null)
			{
				if(Departments.Count > 1)
				{
					VMItem selectedMenuItem = (m_SelctedButton.Tag as List<VMItem>)?.FirstOrDefault();
					if (selectedMenuItem != null)
					{
						using (MenuItemPropertiesDialog dlg = new MenuItemPropertiesDialog()
						{
							Item = selectedMenuItem,
							Departments = Departments
						})
						{
							dlg.ShowDialog(this.FindForm());
						};
					}
				}
			}
		}
		#endregion
		
		#region Item Methods

		/// <summary>
		/// The previous tile goes back to Outline, the clicked tile becomes Primary, and delete and
		/// properties are enabled; unlike MouseUp, properties is enabled here without a department
		/// count check, which the properties handler makes itself.
		/// </summary>
		private void BtnMenuItem_Click(object sender, EventArgs e)
		{
			btnDeleteMenuItem.Enabled = false;
			btnItemPropertiesMenuItem.Enabled = false;

			ButtonFlat _sender = sender as ButtonFlat;
			if (_sender == null) return;

			if (m_SelctedButton != null)
			{
				m_SelctedButton._ButtonType = ElteRio.Windows.enButtonType.Outline;
			}

			m_SelctedButton = _sender;

			if (m_SelctedButton != null)
			{
				m_SelctedButton._ButtonType = ElteRio.Windows.enButtonType.Primary;
			}
			btnDeleteMenuItem.Enabled = true;
			btnItemPropertiesMenuItem.Enabled = true;

      // Re-applied because delete and properties were just enabled.
      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) != enReturnCode.Ok)
      {
        btnAddMenuItem.Enabled = false;
        btnDeleteMenuItem.Enabled = false;
        btnSortMenuItems.Enabled = false;
        btnNewMenuSubCategory.Enabled = false;
        btnRemoveMenuSubCategory.Enabled = false;
      }
    }

		/// <summary>
		/// Makes the same selection as a click, then enables properties only with more than one
		/// department and, on a right button release, opens the properties dialog for the first
		/// item of the tile's group.
		/// </summary>
		private void BtnMenuItem_MouseUp(object sender, MouseEventArgs e)
		{
			btnDeleteMenuItem.Enabled = false;
			btnItemPropertiesMenuItem.Enabled = false;
			if (m_SelctedButton != null)
			{
				m_SelctedButton._ButtonType = ElteRio.Windows.enButtonType.Outline;
			}

			ButtonFlat _sender = sender as ButtonFlat;
			if (_sender != null)
			{
				m_SelctedButton = _sender;
			}

			VMItem selectedMenuItem = (_sender.Tag as List<VMItem>)?.FirstOrDefault();

			if (m_SelctedButton != null)
			{
				m_SelctedButton._ButtonType = ElteRio.Windows.enButtonType.Primary;
				btnDeleteMenuItem.Enabled = true;
			}

			if(Departments.Count > 1)
			{
				btnItemPropertiesMenuItem.Enabled = true;
				// Right button only, and only when the tile carries at least one item.
				if(e.Button == MouseButtons.Right && selectedMenuItem != null)
				{
					using (MenuItemPropertiesDialog dlg = new MenuItemPropertiesDialog()
					{
						Item = selectedMenuItem,
						Departments = Departments
					})
					{
						dlg.ShowDialog(this.FindForm());
					};
				}
			}

      if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 70 }) != enReturnCode.Ok)
      {
        btnAddMenuItem.Enabled = false;
        btnDeleteMenuItem.Enabled = false;
        btnSortMenuItems.Enabled = false;
        btnNewMenuSubCategory.Enabled = false;
        btnRemoveMenuSubCategory.Enabled = false;
      }
    }
		#endregion

		#region Event Methods

		/// <summary>
		/// Builds a new category from what is on screen: each tile expands into one record per item
		/// in its Tag list, in tile order. With tiles [A, B] and [C] on the main tab, A, B and C
		/// get OrderId 0, 1 and 2.
		/// </summary>
		public VMRestuMenuCategory GetMenuItems()
		{
			// Starts from m_MenuCategory's values copied with InjectFrom, then appends the menu
			// items and sub categories read below.
			var menuCategory = (new VMRestuMenuCategory()).InjectFrom<VMRestuMenuCategory>(m_MenuCategory);
			
			// Expects the main tab's first child to be its FlowLayoutPanel.
			var controls = (tabItems.Controls[0] as FlowLayoutPanel).Controls;
			if(controls != null)
			{
				//Main Items
				int i = 0;
				
				for(int iLen = controls.Count, iControl = 0; iControl < iLen; iControl++ )
				{
					ButtonFlat btn = controls[iControl] as ButtonFlat;
					if(btn != null)
					{
						List<VMItem> tags = btn.Tag as List<VMItem>;
						if(tags != null)
						{
							foreach (VMItem tag in tags)
							{
								menuCategory.MenuItems.Add(new VMRestuMenu()
								{
									MenuCategoryIdFK = menuCategory.MenuCategoryIdPK,
									ItemIdFK = tag.ItemIdPK,
									ItemName = tag.ItemName,
									OrderId = i++,
									IsActive = 1
								});
							}
						}
					}
				}
			}
			{
				int iCount2 = ctrlTabMenuItemsPlan.TabPages.Count;
				// Tab 0 is taken to be the main tab, so sub categories start at index 1. Each gets
				// its tab index as both MenuSubCategoryIdPK and OrderId, taken from position
				// rather than from the tab's Tag, so a new tab's -1 id is not carried over; its
				// name is the tab text.
				for (int i2 = 1; i2 < iCount2; i2++)
				{
					VMRestuMenuSubCategory newSubMenu = new VMRestuMenuSubCategory()
					{
						MenuSubCategoryIdPK = i2,
						MenuCategoryIdFK = menuCategory.MenuCategoryIdPK,
						MenuSubCategoryName = ctrlTabMenuItemsPlan.TabPages[i2].Text,
						OrderId = i2,
						IsActive = 1
					};
					menuCategory.MenuSubCategories.Add(newSubMenu);

					controls = (ctrlTabMenuItemsPlan.TabPages[i2].Controls[0] as FlowLayoutPanel).Controls;
					if (controls != null)
					{
						// Item OrderId restarts at 0 for each sub category.
						int i = 0;
						for (int iLen = controls.Count, iControl = 0; iControl < iLen; iControl++)
						{
							ButtonFlat btn = controls[iControl] as ButtonFlat;
							if (btn != null)
							{
								List<VMItem> tags = btn.Tag as List<VMItem>;
								if (tags != null)
								{
									foreach (VMItem tag in tags)
									{
										newSubMenu.MenuItems.Add(new VMRestuMenuSubCategoryItems()
										{
											MenuSubCategoryIdFK = newSubMenu.MenuSubCategoryIdPK,
											MenuCategoryIdFK = menuCategory.MenuCategoryIdPK,
											ItemIdFK = tag.ItemIdPK,
											ItemName = tag.ItemName,
											OrderId = i++,
											IsActive = 1
										});
									}
								}
							}
						}
					}
				}
			}

			return menuCategory;
		}
		#endregion
		#region Windows Forms Desginer

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tblMain;
		private System.Windows.Forms.ToolStrip tbCategoriesTabs;
		private ElteRio.Windows.TabControlEx ctrlTabMenuItemsPlan;
		private System.Windows.Forms.ToolStripButton btnAddMenuItem;
		private System.Windows.Forms.ToolStripButton btnDeleteMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnItemPropertiesMenuItem;
		public System.Windows.Forms.TabPage tabItems;
		public System.Windows.Forms.FlowLayoutPanel tblMenuCatItemsWrapper;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnNewMenuSubCategory;
		private System.Windows.Forms.ToolStripButton btnRemoveMenuSubCategory;
		private System.Windows.Forms.ToolStripLabel lblSpace;
		private System.Windows.Forms.ToolStripLabel lblSpacer2;
		private System.Windows.Forms.ToolStripButton btnSortMenuItems;

		/// <summary>
		/// Disposes the designer components container when disposing, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 35 pixel toolbar row above the tab control, which starts with only the main
		/// tab, left-aligned fixed-size tabs and a 0 by 1 tab size; delete, properties and remove
		/// start disabled, and the Load handler is attached here.
		/// </summary>
		private void InitializeComponent()
		{
			this.tblMain = new System.Windows.Forms.TableLayoutPanel();
			this.tbCategoriesTabs = new System.Windows.Forms.ToolStrip();
			this.lblSpace = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.lblSpacer2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ctrlTabMenuItemsPlan = new ElteRio.Windows.TabControlEx();
			this.tabItems = new System.Windows.Forms.TabPage();
			this.tblMenuCatItemsWrapper = new System.Windows.Forms.FlowLayoutPanel();
			this.btnAddMenuItem = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteMenuItem = new System.Windows.Forms.ToolStripButton();
			this.btnSortMenuItems = new System.Windows.Forms.ToolStripButton();
			this.btnItemPropertiesMenuItem = new System.Windows.Forms.ToolStripButton();
			this.btnNewMenuSubCategory = new System.Windows.Forms.ToolStripButton();
			this.btnRemoveMenuSubCategory = new System.Windows.Forms.ToolStripButton();
			this.tblMain.SuspendLayout();
			this.tbCategoriesTabs.SuspendLayout();
			this.ctrlTabMenuItemsPlan.SuspendLayout();
			this.tabItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblMain
			// 
			this.tblMain.BackColor = System.Drawing.Color.White;
			this.tblMain.ColumnCount = 1;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Controls.Add(this.tbCategoriesTabs, 0, 0);
			this.tblMain.Controls.Add(this.ctrlTabMenuItemsPlan, 0, 1);
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(0, 0);
			this.tblMain.Margin = new System.Windows.Forms.Padding(0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 2;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Size = new System.Drawing.Size(974, 490);
			this.tblMain.TabIndex = 0;
			// 
			// tbCategoriesTabs
			// 
			this.tbCategoriesTabs.AutoSize = false;
			this.tbCategoriesTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbCategoriesTabs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblSpace,
            this.btnAddMenuItem,
            this.btnDeleteMenuItem,
            this.toolStripSeparator2,
            this.btnSortMenuItems,
            this.btnItemPropertiesMenuItem,
            this.lblSpacer2,
            this.toolStripSeparator1,
            this.btnNewMenuSubCategory,
            this.btnRemoveMenuSubCategory});
			this.tbCategoriesTabs.Location = new System.Drawing.Point(0, 0);
			this.tbCategoriesTabs.Name = "tbCategoriesTabs";
			this.tbCategoriesTabs.Size = new System.Drawing.Size(974, 35);
			this.tbCategoriesTabs.TabIndex = 2;
			this.tbCategoriesTabs.Text = "toolStrip1";
			// 
			// lblSpace
			// 
			this.lblSpace.AutoSize = false;
			this.lblSpace.Name = "lblSpace";
			this.lblSpace.Size = new System.Drawing.Size(130, 32);
			this.lblSpace.Visible = false;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 35);
			// 
			// lblSpacer2
			// 
			this.lblSpacer2.AutoSize = false;
			this.lblSpacer2.Name = "lblSpacer2";
			this.lblSpacer2.Size = new System.Drawing.Size(86, 32);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
			// 
			// ctrlTabMenuItemsPlan
			// 
			this.ctrlTabMenuItemsPlan._ActiveColor = System.Drawing.Color.FromArgb(35, 168, 109);
			this.ctrlTabMenuItemsPlan._BaseColor = System.Drawing.Color.FromArgb(45, 47, 49);
			this.ctrlTabMenuItemsPlan.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.ctrlTabMenuItemsPlan.Controls.Add(this.tabItems);
			this.ctrlTabMenuItemsPlan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlTabMenuItemsPlan.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.ctrlTabMenuItemsPlan.ItemSize = new System.Drawing.Size(0, 1);
			this.ctrlTabMenuItemsPlan.Location = new System.Drawing.Point(0, 35);
			this.ctrlTabMenuItemsPlan.Margin = new System.Windows.Forms.Padding(0);
			this.ctrlTabMenuItemsPlan.Multiline = true;
			this.ctrlTabMenuItemsPlan.Name = "ctrlTabMenuItemsPlan";
			this.ctrlTabMenuItemsPlan.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ctrlTabMenuItemsPlan.SelectedIndex = 0;
			this.ctrlTabMenuItemsPlan.Size = new System.Drawing.Size(974, 455);
			this.ctrlTabMenuItemsPlan.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.ctrlTabMenuItemsPlan.TabIndex = 3;
			this.ctrlTabMenuItemsPlan.SelectedIndexChanged += new System.EventHandler(this.ctrlTabMenuItemsPlan_SelectedIndexChanged);
			// 
			// tabItems
			// 
			this.tabItems.Controls.Add(this.tblMenuCatItemsWrapper);
			this.tabItems.Location = new System.Drawing.Point(5, 4);
			this.tabItems.Margin = new System.Windows.Forms.Padding(0);
			this.tabItems.Name = "tabItems";
			this.tabItems.Size = new System.Drawing.Size(965, 447);
			this.tabItems.TabIndex = 0;
			this.tabItems.Text = "ITEMS";
			this.tabItems.UseVisualStyleBackColor = true;
			// 
			// tblMenuCatItemsWrapper
			// 
			this.tblMenuCatItemsWrapper.AutoScroll = true;
			this.tblMenuCatItemsWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMenuCatItemsWrapper.Location = new System.Drawing.Point(0, 0);
			this.tblMenuCatItemsWrapper.Name = "tblMenuItemsWrapper";
			this.tblMenuCatItemsWrapper.Size = new System.Drawing.Size(965, 447);
			this.tblMenuCatItemsWrapper.TabIndex = 0;
			// 
			// btnAddMenuItem
			// 
			this.btnAddMenuItem.AutoSize = false;
			this.btnAddMenuItem.Image = global::ElteRio.LinkedPOS.Properties.Resources.menu_item_24x24;
			this.btnAddMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnAddMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddMenuItem.Name = "btnAddMenuItem";
			this.btnAddMenuItem.Size = new System.Drawing.Size(125, 32);
			this.btnAddMenuItem.Text = "ADD_ITEM";
			this.btnAddMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAddMenuItem.Click += new System.EventHandler(this.btnAddMenuItem_Click);
			// 
			// btnDeleteMenuItem
			// 
			this.btnDeleteMenuItem.AutoSize = false;
			this.btnDeleteMenuItem.Enabled = false;
			this.btnDeleteMenuItem.Image = global::ElteRio.LinkedPOS.Properties.Resources.delete_24x24;
			this.btnDeleteMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnDeleteMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteMenuItem.Name = "btnDeleteMenuItem";
			this.btnDeleteMenuItem.Size = new System.Drawing.Size(125, 32);
			this.btnDeleteMenuItem.Text = "DELETE_ITEM";
			this.btnDeleteMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnDeleteMenuItem.Click += new System.EventHandler(this.btnDeleteMenuItem_Click);
			// 
			// btnSortMenuItems
			// 
			this.btnSortMenuItems.AutoSize = false;
			this.btnSortMenuItems.Image = global::ElteRio.LinkedPOS.Properties.Resources.sort_all_24x24;
			this.btnSortMenuItems.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnSortMenuItems.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSortMenuItems.Name = "btnSortMenuItems";
			this.btnSortMenuItems.Size = new System.Drawing.Size(75, 32);
			this.btnSortMenuItems.Text = "SORT";
			this.btnSortMenuItems.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSortMenuItems.Click += new System.EventHandler(this.btnSortMenuItems_Click);
			// 
			// btnItemPropertiesMenuItem
			// 
			this.btnItemPropertiesMenuItem.AutoSize = false;
			this.btnItemPropertiesMenuItem.Enabled = false;
			this.btnItemPropertiesMenuItem.Image = global::ElteRio.LinkedPOS.Properties.Resources.properties_24x24;
			this.btnItemPropertiesMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnItemPropertiesMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnItemPropertiesMenuItem.Name = "btnItemPropertiesMenuItem";
			this.btnItemPropertiesMenuItem.Size = new System.Drawing.Size(125, 32);
			this.btnItemPropertiesMenuItem.Text = "PROPERTIES";
			this.btnItemPropertiesMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnItemPropertiesMenuItem.Click += new System.EventHandler(this.btnItemPropertiesMenuItem_Click);
			// 
			// btnNewMenuSubCategory
			// 
			this.btnNewMenuSubCategory.AutoSize = false;
			this.btnNewMenuSubCategory.Image = global::ElteRio.LinkedPOS.Properties.Resources.new_24x24;
			this.btnNewMenuSubCategory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnNewMenuSubCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewMenuSubCategory.Name = "btnNewMenuSubCategory";
			this.btnNewMenuSubCategory.Size = new System.Drawing.Size(165, 32);
			this.btnNewMenuSubCategory.Text = "ADD_SUB_CATEGORY";
			this.btnNewMenuSubCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNewMenuSubCategory.Click += new System.EventHandler(this.btnNewMenuSubCategory_Click);
			// 
			// btnRemoveMenuSubCategory
			// 
			this.btnRemoveMenuSubCategory.AutoSize = false;
			this.btnRemoveMenuSubCategory.Enabled = false;
			this.btnRemoveMenuSubCategory.Image = global::ElteRio.LinkedPOS.Properties.Resources.remove_24x24;
			this.btnRemoveMenuSubCategory.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnRemoveMenuSubCategory.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRemoveMenuSubCategory.Name = "btnRemoveMenuSubCategory";
			this.btnRemoveMenuSubCategory.Size = new System.Drawing.Size(185, 32);
			this.btnRemoveMenuSubCategory.Text = "REMOVE_SUB_CATEGORY";
			this.btnRemoveMenuSubCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnRemoveMenuSubCategory.Click += new System.EventHandler(this.btnRemoveMenuSubCategory_Click);
			// 
			// MenuCategoryDesignerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tblMain);
			this.Name = "MenuCategoryDesignerControl";
			this.Size = new System.Drawing.Size(974, 490);
			this.Load += new System.EventHandler(this.MenuCategoryDesignerControl_Load);
			this.tblMain.ResumeLayout(false);
			this.tbCategoriesTabs.ResumeLayout(false);
			this.tbCategoriesTabs.PerformLayout();
			this.ctrlTabMenuItemsPlan.ResumeLayout(false);
			this.tabItems.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
	}
}
