#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Restaurant: the departments, the menus and the users' menus, the floor plan, the waiters,
    /// and the orders of the tables with their lines, their transfers, their payment and its
    /// ledger entries, and the orders' returns.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The setting that holds an office's floor plan (CRestaurantFloorPlan's XML).
        /// </summary>
        private const string RESTAURANT_FLOOR_PLAN_SETTING = "RESTAURANT_FLOOR_PLAN";

        /// <summary>
        /// The restaurant departments, by id.
        /// </summary>
        public enReturnCode GetRestuDepartmentsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<RestuDepartments> departments = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref departments);
            if (rc == enReturnCode.Success)
            {
                _DataSource = departments.OrderBy(d => d.RestuDepartmentIdPK).ToList().ToDataTable();
            }
            return rc;
        }

        #region Menus

        /// <summary>
        /// The names of the menus that hold categories, in order of name.
        /// </summary>
        public enReturnCode GetRestuMenuNames(ref List<string> _MenuNames)
        {
            List<RestuMenuCategories> categories = null;
            enReturnCode rc = m_DbContext.GetList(ref categories);
            if (rc == enReturnCode.Success)
            {
                _MenuNames = categories.Select(c => c.MenuName).Where(n => !string.IsNullOrWhiteSpace(n))
                                       .Distinct(StringComparer.OrdinalIgnoreCase).OrderBy(n => n).ToList();
            }
            return rc;
        }

        /// <summary>
        /// The categories of the menu (its name in any case), by their place in it.
        /// </summary>
        public void GetRestuMenuCategories(string _MenuName, ref SortedList<int, VMRestuMenuCategory> _LstMenuCategories)
        {
            List<RestuMenuCategories> categories = null;
            if (m_DbContext.GetList(ref categories) != enReturnCode.Success)
            {
                return;
            }
            _LstMenuCategories = new SortedList<int, VMRestuMenuCategory>();
            foreach (RestuMenuCategories category in categories.Where(c => string.Equals(c.MenuName, _MenuName, StringComparison.OrdinalIgnoreCase)))
            {
                _LstMenuCategories[category.OrderId] = new VMRestuMenuCategory { MenuCategoryIdPK = category.MenuCategoryIdPK, MenuCategoryName = category.MenuCategoryName };
            }
        }

        public void GetRestuMenuItems(int _MenuCategoryIdPK, ref SortedList<int, VMRestuMenu> _LstMenuItems)
        {
            List<RestuMenuItems> items = null;
            if (m_DbContext.GetList(ref items, new { MenuCategoryIdFK = _MenuCategoryIdPK }) != enReturnCode.Success)
            {
                return;
            }
            _LstMenuItems = new SortedList<int, VMRestuMenu>();
            foreach (RestuMenuItems item in items)
            {
                _LstMenuItems[item.OrderId] = CValueIjector.InjectFrom(new VMRestuMenu(), item);
            }
        }

        public void GetRestuMenuSubCategories(int _MenuCategoryIdPK, ref SortedList<int, VMRestuMenuSubCategory> _LstMenuSubCategories)
        {
            List<RestuMenuSubCategories> subCategories = null;
            if (m_DbContext.GetList(ref subCategories, new { MenuCategoryIdFK = _MenuCategoryIdPK }) != enReturnCode.Success)
            {
                return;
            }
            _LstMenuSubCategories = new SortedList<int, VMRestuMenuSubCategory>();
            foreach (RestuMenuSubCategories subCategory in subCategories)
            {
                VMRestuMenuSubCategory menuSubCategory = CValueIjector.InjectFrom(new VMRestuMenuSubCategory(), subCategory);
                menuSubCategory.MenuSubCategoryIdPK = subCategory.MenuSubCategoryId;
                _LstMenuSubCategories[subCategory.OrderId] = menuSubCategory;
            }
        }

        public void GetRestuMenuSubCategoryItems(int _MenuCategoryIdPK, int _MenuSubCategoryIdPK, ref SortedList<int, VMRestuMenuSubCategoryItems> _LstMenuGroupCategoryItems)
        {
            List<RestuMenuSubCategoryItems> items = null;
            if (m_DbContext.GetList(ref items, new { MenuCategoryIdFK = _MenuCategoryIdPK, MenuSubCategoryIdFK = _MenuSubCategoryIdPK }) != enReturnCode.Success)
            {
                return;
            }
            _LstMenuGroupCategoryItems = new SortedList<int, VMRestuMenuSubCategoryItems>();
            foreach (RestuMenuSubCategoryItems item in items)
            {
                _LstMenuGroupCategoryItems[item.OrderId] = CValueIjector.InjectFrom(new VMRestuMenuSubCategoryItems(), item);
            }
        }

        /// <summary>
        /// Puts the menu's categories, each with its items and sub-categories, in place of what the
        /// menu held, for a user who may manage the menus; a category without a name is refused.
        /// New categories (id 0) get new ids.
        /// </summary>
        public enReturnCode SaveRestuMenu(string _MenuName, List<VMRestuMenuCategory> _MenuCategories)
        {
            enReturnCode rc = CheckAnyPermissions(UserPermission_Primitive.Administrator, (ushort)enPermissionModule.Restaurants_ManageItemsMenu);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (string.IsNullOrWhiteSpace(_MenuName) || (_MenuCategories == null) || _MenuCategories.Any(c => string.IsNullOrWhiteSpace(c.MenuCategoryName)))
            {
                return enReturnCode.InvalidArgument;
            }

            List<RestuMenuCategories> categories = null;
            int maxId = 0;
            if (((rc = m_DbContext.GetList(ref categories)) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetMaxId("RestuMenuCategories", "MenuCategoryIdPK", ref maxId)) != enReturnCode.Success))
            {
                return rc;
            }

            DbEntityList dbEntities = new DbEntityList();
            foreach (RestuMenuCategories category in categories.Where(c => string.Equals(c.MenuName, _MenuName, StringComparison.OrdinalIgnoreCase)))
            {
                rc = DeleteRestuMenuCategoryContents(category.MenuCategoryIdPK, dbEntities);
                if (rc != enReturnCode.Success)
                {
                    return rc;
                }
                dbEntities.Delete(category);
            }

            for (int i = 0; i < _MenuCategories.Count; i++)
            {
                VMRestuMenuCategory menuCategory = _MenuCategories[i];
                int categoryId = (menuCategory.MenuCategoryIdPK > 0) ? menuCategory.MenuCategoryIdPK : ++maxId;
                dbEntities.Insert(new RestuMenuCategories { MenuCategoryIdPK = categoryId, MenuName = _MenuName.Trim(), MenuCategoryName = menuCategory.MenuCategoryName, OrderId = i });
                foreach (VMRestuMenu item in menuCategory.MenuItems)
                {
                    RestuMenuItems menuItem = CValueIjector.InjectFrom(new RestuMenuItems(), item);
                    menuItem.RestuMenuItemIdPK = Guid.NewGuid().ToString();
                    menuItem.MenuCategoryIdFK = categoryId;
                    dbEntities.Insert(menuItem);
                }
                foreach (VMRestuMenuSubCategory subCategory in menuCategory.MenuSubCategories)
                {
                    RestuMenuSubCategories menuSubCategory = CValueIjector.InjectFrom(new RestuMenuSubCategories(), subCategory);
                    menuSubCategory.RestuMenuSubCategoryIdPK = Guid.NewGuid().ToString();
                    menuSubCategory.MenuCategoryIdFK = categoryId;
                    menuSubCategory.MenuSubCategoryId = subCategory.MenuSubCategoryIdPK;
                    dbEntities.Insert(menuSubCategory);
                    foreach (VMRestuMenuSubCategoryItems item in subCategory.MenuItems)
                    {
                        RestuMenuSubCategoryItems menuItem = CValueIjector.InjectFrom(new RestuMenuSubCategoryItems(), item);
                        menuItem.RestuMenuSubCategoryItemIdPK = Guid.NewGuid().ToString();
                        menuItem.MenuCategoryIdFK = categoryId;
                        menuItem.MenuSubCategoryIdFK = subCategory.MenuSubCategoryIdPK;
                        dbEntities.Insert(menuItem);
                    }
                }
                menuCategory.MenuCategoryIdPK = categoryId;
            }
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        private enReturnCode DeleteRestuMenuCategoryContents(int _MenuCategoryIdPK, DbEntityList _DbEntities)
        {
            List<RestuMenuItems> items = null;
            List<RestuMenuSubCategories> subCategories = null;
            List<RestuMenuSubCategoryItems> subCategoryItems = null;
            enReturnCode rc;
            if (((rc = m_DbContext.GetList(ref items, new { MenuCategoryIdFK = _MenuCategoryIdPK })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref subCategories, new { MenuCategoryIdFK = _MenuCategoryIdPK })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref subCategoryItems, new { MenuCategoryIdFK = _MenuCategoryIdPK })) != enReturnCode.Success))
            {
                return rc;
            }
            items.ForEach(_DbEntities.Delete);
            subCategoryItems.ForEach(_DbEntities.Delete);
            subCategories.ForEach(_DbEntities.Delete);
            return enReturnCode.Success;
        }

        /// <summary>
        /// The menus the user may sell from: every menu for the system administrator, the menus
        /// given to the user for any other.
        /// </summary>
        public void GetUserRestuMenu(int _UserId, ref List<string> _MenuList)
        {
            UserProfile user = null;
            if ((m_DbContext.GetFirstOrDefault(ref user, new { ProfileIdPK = _UserId }) != enReturnCode.Success) || (user == null))
            {
                return;
            }
            if (user.IsSystemAdmin)
            {
                GetRestuMenuNames(ref _MenuList);
                return;
            }
            List<UserRestuMenus> menus = null;
            if (m_DbContext.GetList(ref menus, new { UserIdFK = _UserId }) == enReturnCode.Success)
            {
                _MenuList = menus.Select(m => m.MenuName).ToList();
            }
        }

        #endregion

        #region Floor plan and waiters

        /// <summary>
        /// The current office's floor plan; empty when none is saved.
        /// </summary>
        public enReturnCode GetRestuFloorPlan(ref string _FloorPlanXml)
        {
            Settings setting = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref setting, new { SettingName = RESTAURANT_FLOOR_PLAN_SETTING, OfficeIdFK = CurrentUser.CurrentOffice });
            if (rc == enReturnCode.Success)
            {
                _FloorPlanXml = setting?.SettingValueEx ?? "";
            }
            return rc;
        }

        /// <summary>
        /// Saves the current office's floor plan, for a user who may lay out the tables.
        /// </summary>
        public enReturnCode SaveRestuFloorPlan(string _FloorPlanXml)
        {
            enReturnCode rc = CheckAnyPermissions(UserPermission_Primitive.Administrator, (ushort)enPermissionModule.Restaurants_ManageTables, (ushort)enPermissionModule.Restaurants_ManageTablesLayout);
            Settings setting = null;
            if ((rc != enReturnCode.Success) ||
                ((rc = m_DbContext.GetFirstOrDefault(ref setting, new { SettingName = RESTAURANT_FLOOR_PLAN_SETTING, OfficeIdFK = CurrentUser.CurrentOffice })) != enReturnCode.Success))
            {
                return rc;
            }
            if (setting == null)
            {
                setting = new Settings { SettingName = RESTAURANT_FLOOR_PLAN_SETTING, OfficeIdFK = CurrentUser.CurrentOffice, UserId = CurrentUser.UserId };
            }
            setting.SettingValueEx = _FloorPlanXml;
            return m_DbContext.SaveUpdate(setting);
        }

        /// <summary>
        /// The names of a floor and of a table on it in the current office's floor plan; empty
        /// when the plan has none of those ids.
        /// </summary>
        private void GetRestuFloorAndTableNames(int _FloorId, int _TableOrRoomId, out string _FloorName, out string _TableOrRoomName)
        {
            _FloorName = "";
            _TableOrRoomName = "";
            string floorPlanXml = null;
            if ((GetRestuFloorPlan(ref floorPlanXml) != enReturnCode.Success) || string.IsNullOrWhiteSpace(floorPlanXml))
            {
                return;
            }
            XElement floor = XDocument.Parse(floorPlanXml).Root?.Element("Floors")?.Elements("Floor")
                                      .FirstOrDefault(f => (string)f.Element("OrderId") == _FloorId.ToString());
            _FloorName = (string)floor?.Element("FloorName") ?? "";
            _TableOrRoomName = (string)floor?.Element("FloorObjects")?.Elements("FloorObject")
                                             .FirstOrDefault(o => (string)o.Element("OrderId") == _TableOrRoomId.ToString())?.Element("Text") ?? "";
        }

        /// <summary>
        /// The active users who are waiters (by designation or role).
        /// </summary>
        public enReturnCode GetWaitersList(ref List<VMUserProfile> _UserProfiles, List<CDFilter> _Filters)
        {
            List<UserProfile> users = null;
            List<UserDesignations> designations = null;
            List<UserRoles> roles = null;
            List<UserProfileRoles> userRoles = null;
            enReturnCode rc;
            if (((rc = m_DbContext.Lookup(_Filters, ref users)) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref designations, new { DesignationName = "Waiter" })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref roles, new { RoleName = "Waiter" })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref userRoles)) != enReturnCode.Success))
            {
                return rc;
            }
            _UserProfiles = users.Where(u => u.IsActive &&
                                             (designations.Any(d => d.DesignationIdPK == u.DesignationIdFK) ||
                                              userRoles.Any(r => (r.ProfileIdFK == u.ProfileIdPK) && roles.Any(w => w.RoleIdPK == r.RoleIdFK))))
                                 .OrderBy(u => u.FullName).Select(ToUserProfile).ToList();
            return rc;
        }

        #endregion

        #region Orders

        /// <summary>
        /// The open order of the id (the order only, without its lines); InvalidArgument when there
        /// is no such order or it is no longer open.
        /// </summary>
        private enReturnCode GetOpenRestuOrder(string _RestuOrderIdPK, out RestuOrders _Order)
        {
            _Order = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref _Order, new { RestuOrderIdPK = _RestuOrderIdPK ?? "" });
            if ((rc == enReturnCode.Success) && ((_Order == null) || (_Order.RestuOrderStatusIdFK != (int)enRestuOrderStatus.Ordered)))
            {
                return enReturnCode.InvalidArgument;
            }
            return rc;
        }

        public enReturnCode GetRestuOrderOnly(string _RestuOrderIdPK, object _p1, ref VMRestuOrder _RestuOrder)
        {
            RestuOrders order = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref order, new { RestuOrderIdPK = _RestuOrderIdPK ?? "" });
            if (rc == enReturnCode.Success)
            {
                _RestuOrder = (order == null) ? null : ToRestuOrder(order);
            }
            return rc;
        }

        private static VMRestuOrder ToRestuOrder(RestuOrders _Order)
        {
            VMRestuOrder order = CValueIjector.InjectFrom(new VMRestuOrder(), _Order);
            order.Action = enAction.Update;
            return order;
        }

        /// <summary>
        /// The lines of the order, in their order, each with its item and its modifiers.
        /// </summary>
        public enReturnCode GetRestuOrderItems(string _RestuOrderIdPK, ref List<VMRestuOrderItemSold> _SoldItems)
        {
            List<RestuOrderItems> items = null;
            List<RestuOrderItemModifiers> modifiers = null;
            enReturnCode rc;
            if (((rc = m_DbContext.GetList(ref items, new { RestuOrderIdFK = _RestuOrderIdPK ?? "" })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref modifiers, new { RestuOrderIdFK = _RestuOrderIdPK ?? "" })) != enReturnCode.Success))
            {
                return rc;
            }
            _SoldItems = new List<VMRestuOrderItemSold>();
            foreach (RestuOrderItems item in items.OrderBy(i => i.SerialNumber))
            {
                VMRestuOrderItemSold itemSold = CValueIjector.InjectFrom(new VMRestuOrderItemSold(), item);
                itemSold.Item = CAppCache.INSTANCE.GetAllSellableItemsAndProductsById(item.ItemIdFK);
                itemSold.ItemModifiers = new List<VMRestuOrderItemModifierSold>();
                foreach (RestuOrderItemModifiers modifier in modifiers.Where(m => m.RestuOrderItemIdFK == item.RestuOrderItemIdPK).OrderBy(m => m.SequenceNumber))
                {
                    VMRestuOrderItemModifierSold modifierSold = CValueIjector.InjectFrom(new VMRestuOrderItemModifierSold(), modifier);
                    modifierSold.Item = CAppCache.INSTANCE.GetAllSellableItemsAndProductsById(modifier.ItemIdFK);
                    itemSold.ItemModifiers.Add(modifierSold);
                }
                _SoldItems.Add(itemSold);
            }
            return rc;
        }

        /// <summary>
        /// The current office's orders that the filters match (the orders only, without lines).
        /// </summary>
        public void GetRestuOrdersList(ref List<VMRestuOrder> _Orders, List<CDFilter> _Filters)
        {
            List<RestuOrders> orders = null;
            if (m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref orders) == enReturnCode.Success)
            {
                _Orders = orders.OrderBy(o => o.CreatedDate).Select(ToRestuOrder).ToList();
            }
        }

        /// <summary>
        /// The restaurant orders of the offices (all when none are given), oldest first, each
        /// with the name of its state and of its office.
        /// </summary>
        public enReturnCode GetRestuOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<RestuOrders> orders = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref orders);
            if (rc == enReturnCode.Success)
            {
                _DataSource = orders.Where(o => (_Offices == null) || _Offices.Contains(o.OfficeIdFK)).OrderBy(o => o.CreatedDate).ToList().ToDataTable();
                AddNames(_DataSource, "RestuOrderStatusIdFK", "RestuOrderStatusName", status => ((int)status == (int)enRestuOrderStatus.Paid) ? CLocale.GetTextByName("PAID", "Paid") : CLocale.GetTextByName("OPEN", "Open"));
                rc = AddOfficeNames(_DataSource);
            }
            return rc;
        }

        /// <summary>
        /// The restaurant order returns of the offices (all when none are given), oldest first,
        /// each with the invoice number of the order it returns from and the office's name.
        /// </summary>
        public enReturnCode GetRestuOrderReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<RestuOrderReturns> returns = null;
            List<RestuOrders> orders = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref returns);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref orders)) == enReturnCode.Success))
            {
                _DataSource = returns.Where(r => (_Offices == null) || _Offices.Contains(r.OfficeIdFK)).OrderBy(r => r.ReturnDate).ToList().ToDataTable();
                AddNames(_DataSource, "RestuOrderIdFK", "InvoiceNumber", id => orders.FirstOrDefault(o => o.RestuOrderIdPK == id as string)?.InvoiceNumber);
                rc = AddOfficeNames(_DataSource);
            }
            return rc;
        }

        /// <summary>
        /// Gives an open order to another waiter.
        /// </summary>
        public enReturnCode TransferRestaurantWaiterForTableOrRoom(string _RestuOrderIdPK, int _ProfileIdPK, string _FullName, int _UserId, string _FullName2)
        {
            enReturnCode rc = GetOpenRestuOrder(_RestuOrderIdPK, out RestuOrders order);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            order.CreatedBy = _ProfileIdPK;
            order.CreatedByName = _FullName;
            order.ModifiedBy = _UserId;
            order.ModifiedDate = ToStoredTime(CUtility.GetCurrentDateTime());
            return m_DbContext.SaveUpdate(order);
        }

        /// <summary>
        /// Moves an open order to another table, which no other open order may hold.
        /// </summary>
        public enReturnCode TransferRestaurantTableOrRoom(string _RestuOrderIdPK, int _FloorId, int _TableOrRoomId, int _UserId, string _FullName)
        {
            enReturnCode rc = GetOpenRestuOrder(_RestuOrderIdPK, out RestuOrders order);
            List<RestuOrders> tableOrders = null;
            if ((rc != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref tableOrders, new { OfficeIdFK = order.OfficeIdFK, FloorId = _FloorId, TableOrRoomId = _TableOrRoomId, RestuOrderStatusIdFK = (int)enRestuOrderStatus.Ordered })) != enReturnCode.Success))
            {
                return rc;
            }
            if (tableOrders.Any(o => o.RestuOrderIdPK != order.RestuOrderIdPK))
            {
                return enReturnCode.InvalidArgument;
            }
            GetRestuFloorAndTableNames(_FloorId, _TableOrRoomId, out string floorName, out string tableName);
            order.FloorId = _FloorId;
            order.FloorName = floorName;
            order.TableOrRoomId = _TableOrRoomId;
            order.TableOrRoomName = tableName;
            order.ModifiedBy = _UserId;
            order.ModifiedDate = ToStoredTime(CUtility.GetCurrentDateTime());
            return m_DbContext.SaveUpdate(order);
        }

        /// <summary>
        /// Saves an open order with its lines and their modifiers in place of what it held, for a
        /// user who may sell; a new order gets the office's next invoice number. An order paid in
        /// full is closed (Paid), and its ledger entries are posted with it and its items taken from
        /// the office's stock, at their cost, as a retail sale's are.
        /// </summary>
        public enReturnCode SaveUpdateRestuOrder(VMRestuOrder _RestuOrder)
        {
            enReturnCode rc = CheckAnyPermissions(UserPermission_Primitive.Administrator, (ushort)enPermissionModule.Restaurants_StartSales);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if ((_RestuOrder == null) || string.IsNullOrEmpty(_RestuOrder.RestuOrderIdPK) || !(_RestuOrder.SoldItems?.Count > 0))
            {
                return enReturnCode.InvalidArgument;
            }

            RestuOrders order = null;
            List<RestuOrderItems> oldItems = null;
            List<RestuOrderItemModifiers> oldModifiers = null;
            if (((rc = m_DbContext.GetFirstOrDefault(ref order, new { RestuOrderIdPK = _RestuOrder.RestuOrderIdPK })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref oldItems, new { RestuOrderIdFK = _RestuOrder.RestuOrderIdPK })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref oldModifiers, new { RestuOrderIdFK = _RestuOrder.RestuOrderIdPK })) != enReturnCode.Success))
            {
                return rc;
            }
            if ((order != null) && (order.RestuOrderStatusIdFK != (int)enRestuOrderStatus.Ordered))
            {
                return enReturnCode.InvalidArgument;
            }

            string invoiceNumber = order?.InvoiceNumber;
            if (order == null)
            {
                List<RestuOrders> officeOrders = null;
                if ((rc = m_DbContext.GetList(ref officeOrders, new { OfficeIdFK = _RestuOrder.OfficeIdFK })) != enReturnCode.Success)
                {
                    return rc;
                }
                invoiceNumber = string.Format("R{0}-{1:D6}", _RestuOrder.OfficeIdFK, officeOrders.Count + 1);
            }

            // The database keeps times to the microsecond: the order keeps the times as stored, so
            // that its ModifiedDate still matches the stored one on the next change.
            _RestuOrder.CreatedDate = ToStoredTime(_RestuOrder.CreatedDate);
            _RestuOrder.ModifiedDate = ToStoredTime(_RestuOrder.ModifiedDate);

            bool isPaid = (_RestuOrder.PaidSettled > decimal.Zero) && (_RestuOrder.PaidSettled >= _RestuOrder.GrandTotal);
            if (isPaid)
            {
                _RestuOrder.RestuOrderStatusIdFK = (int)enRestuOrderStatus.Paid;
                _RestuOrder.StartEndOfDayId = _RestuOrder.StartEndOfDayId ?? CRuntimeSettings.StartEndOfDayId;
            }

            DbEntityList dbEntities = new DbEntityList();
            oldModifiers.ForEach(dbEntities.Delete);
            oldItems.ForEach(dbEntities.Delete);

            RestuOrders newOrder = CValueIjector.InjectFrom(new RestuOrders(), _RestuOrder);
            newOrder.InvoiceNumber = invoiceNumber;
            newOrder.CreatedByName = order?.CreatedByName ?? CurrentUser.FullName;
            dbEntities.Update(newOrder);

            // The lines are queued apart: the ledger's cost of goods is taken from every line queued
            // with it, so the lines deleted above must not be among them.
            DbEntityList lineEntities = new DbEntityList();
            Dictionary<string, List<ItemStock>> batchesByItem = new Dictionary<string, List<ItemStock>>();
            int serialNumber = 0;
            foreach (VMRestuOrderItemSold itemSold in _RestuOrder.SoldItems)
            {
                RestuOrderItems item = CValueIjector.InjectFrom(new RestuOrderItems(), itemSold);
                item.RestuOrderItemIdPK = Guid.NewGuid().ToString();
                item.RestuOrderIdFK = _RestuOrder.RestuOrderIdPK;
                item.ItemIdFK = itemSold.ItemIdFK ?? itemSold.Item?.ItemIdPK;
                item.SerialNumber = ++serialNumber;
                if ((rc = TakeSoldItemStock(CAppCache.INSTANCE.GetAllSellableItemsAndProductsById(item.ItemIdFK), itemSold.QuantitySold, _RestuOrder.OfficeIdFK, batchesByItem, out decimal cost)) != enReturnCode.Success)
                {
                    return rc;
                }
                item.AverageItemTotalNetCost = cost;
                lineEntities.Insert(item);
                itemSold.RestuOrderItemIdPK = item.RestuOrderItemIdPK;

                int sequenceNumber = 0;
                foreach (VMRestuOrderItemModifierSold modifierSold in itemSold.ItemModifiers ?? new List<VMRestuOrderItemModifierSold>())
                {
                    RestuOrderItemModifiers modifier = CValueIjector.InjectFrom(new RestuOrderItemModifiers(), modifierSold);
                    modifier.RestuOrderItemModifierIdPK = Guid.NewGuid().ToString();
                    modifier.RestuOrderIdFK = _RestuOrder.RestuOrderIdPK;
                    modifier.RestuOrderItemIdFK = item.RestuOrderItemIdPK;
                    modifier.ItemIdFK = modifierSold.ItemIdFK ?? modifierSold.Item?.ItemIdPK;
                    modifier.SequenceNumber = ++sequenceNumber;
                    if ((rc = TakeSoldItemStock(CAppCache.INSTANCE.GetAllSellableItemsAndProductsById(modifier.ItemIdFK), modifierSold.QuantitySold, _RestuOrder.OfficeIdFK, batchesByItem, out cost)) != enReturnCode.Success)
                    {
                        return rc;
                    }
                    modifier.AverageItemTotalNetCost = cost;
                    lineEntities.Insert(modifier);
                    modifierSold.RestuOrderItemModifierIdPK = modifier.RestuOrderItemModifierIdPK;
                }
            }

            if (isPaid)
            {
                CAccountingManager.CreateRestuOrderLedgerEntries(_RestuOrder, lineEntities);
                newOrder.CostOfGoodsSold = _RestuOrder.CostOfGoodsSold;
                batchesByItem.Values.SelectMany(b => b).ToList().ForEach(dbEntities.Update);
            }
            dbEntities.AddRange(lineEntities);

            rc = m_DbContext.SaveUpdateTransaction(dbEntities);
            if (rc == enReturnCode.Success)
            {
                _RestuOrder.InvoiceNumber = invoiceNumber;
            }
            else if (isPaid)
            {
                _RestuOrder.RestuOrderStatusIdFK = (int)enRestuOrderStatus.Ordered;
            }
            return rc;
        }

        private static DateTime ToStoredTime(DateTime _Time)
        {
            return new DateTime(_Time.Ticks - (_Time.Ticks % 10), _Time.Kind);
        }

        #endregion
    }
}
