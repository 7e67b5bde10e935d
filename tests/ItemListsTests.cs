using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The units of measure, the identity document types and the items' departments, sections,
    /// categories, sub-categories, brands, manufacturers and variant properties, opened from the
    /// main windows' menus on rows the tests put in.
    /// </summary>
    public class ItemListsTests
    {
        public ItemListsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM UnitOfMeasures; DELETE FROM LSTIdentityTypes; DELETE FROM ItemDepartments; DELETE FROM ItemSections;
                DELETE FROM ItemCategories; DELETE FROM ItemSubCategories; DELETE FROM ItemBrands; DELETE FROM ItemManufacturers;
                DELETE FROM LSTPropertyValues;");
            MainWindowTests.SignIn("Admin", "Admin");
        }

        [Fact]
        public void UnitsOfMeasureListShowsTheUnits()
        {
            TestDatabase.Execute("INSERT INTO UnitOfMeasures (UnitOfMeasureIdPK, UnitOfMeasureName) VALUES (1, 'Piece'), (2, 'Dozen')");
            Assert.Equal(new[] { "Piece", "Dozen" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_UNIT_OF_MEASURES_Click").Select(r => r["UnitOfMeasureName"]));
        }

        [Fact]
        public void IdentityTypesListShowsTheDocumentTypes()
        {
            TestDatabase.Execute("INSERT INTO LSTIdentityTypes (IdentityTypeIdPK, IdentityTypeName) VALUES (1, 'Passport'), (2, 'Work Permit')");
            Assert.Equal(new[] { "Passport", "Work Permit" }, MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_IDENTITY_TYPES_Click").Select(r => r["IdentityTypeName"]));
        }

        [Fact]
        public void DepartmentsListShowsEachDepartmentWithItsCode()
        {
            TestDatabase.Execute("INSERT INTO ItemDepartments (DepartmentIdPK, DepartmentCode, DepartmentName, StatusIdFK) VALUES (1, 'D01', 'Dairy', 1)");
            DataRow row = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_DEPARTMENTS_Click").Single();
            Assert.Equal("D01", row["DepartmentCode"]);
            Assert.Equal("Dairy", row["DepartmentName"]);
        }

        [Fact]
        public void SectionsListShowsEachSectionWithItsCode()
        {
            TestDatabase.Execute("INSERT INTO ItemSections (SectionIdPK, SectionCode, SectionName, StatusIdFK) VALUES (4, 'S04', 'Chilled', 1)");
            DataRow row = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_SECTIONS_Click").Single();
            Assert.Equal("S04", row["SectionCode"]);
            Assert.Equal("Chilled", row["SectionName"]);
        }

        [Fact]
        public void CategoriesListShowsEachCategoryWithItsCode()
        {
            TestDatabase.Execute("INSERT INTO ItemCategories (CategoryIdPK, CategoryCode, CategoryName, StatusIdFK) VALUES (7, 'C07', 'Cheese', 1)");
            DataRow row = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_CATEGORIES_Click").Single();
            Assert.Equal("C07", row["CategoryCode"]);
            Assert.Equal("Cheese", row["CategoryName"]);
        }

        [Fact]
        public void SubCategoriesListShowsTheSubCategoriesWhenTheyAreNotLinked()
        {
            CRuntimeSettings.LinkedItemDeptSecCatSubCat = false;
            TestDatabase.Execute("INSERT INTO ItemSubCategories (SubCategoryIdPK, SubCategoryCode, SubCategoryName, StatusIdFK) VALUES (1, 'SC1', 'Hard Cheese', 1)");
            DataRow row = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_SUB_CATEGORIES_Click").Single();
            Assert.Equal("Hard Cheese", row["SubCategoryName"]);
            Assert.False(row.Table.Columns.Contains("CategoryName"));
        }

        [Fact]
        public void LinkedSubCategoriesListNamesTheDepartmentSectionAndCategoryOfEach()
        {
            CRuntimeSettings.LinkedItemDeptSecCatSubCat = true;
            TestDatabase.Execute(@"INSERT INTO ItemDepartments (DepartmentIdPK, DepartmentName) VALUES (1, 'Dairy');
                INSERT INTO ItemSections (SectionIdPK, SectionName) VALUES (4, 'Chilled');
                INSERT INTO ItemCategories (CategoryIdPK, CategoryName) VALUES (7, 'Cheese');
                INSERT INTO ItemSubCategories (SubCategoryIdPK, SubCategoryName, DepartmentIdFK, SectionIdFK, CategoryIdFK) VALUES (1, 'Hard Cheese', 1, 4, 7), (2, 'Loose', NULL, NULL, NULL)");
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_SUB_CATEGORIES_Click");
            CRuntimeSettings.LinkedItemDeptSecCatSubCat = false;

            Assert.Equal(new object[] { "Hard Cheese", "Cheese", "Chilled", "Dairy" }, new[] { "SubCategoryName", "CategoryName", "SectionName", "DepartmentName" }.Select(c => rows[0][c]));
            Assert.Equal(new object[] { "Loose", System.DBNull.Value, System.DBNull.Value, System.DBNull.Value }, new[] { "SubCategoryName", "CategoryName", "SectionName", "DepartmentName" }.Select(c => rows[1][c]));
        }

        [Fact]
        public void BrandsListShowsTheBrands()
        {
            TestDatabase.Execute("INSERT INTO ItemBrands (BrandIdPK, BrandName, StatusIdFK) VALUES (1, 'Alpine', 1), (2, 'Meadow', 1)");
            Assert.Equal(new[] { "Alpine", "Meadow" }, MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_BRANDS_Click").Select(r => r["BrandName"]));
        }

        [Fact]
        public void ManufacturersListShowsTheManufacturers()
        {
            TestDatabase.Execute("INSERT INTO ItemManufacturers (ManufacturerIdPK, ManufacturerName, StatusIdFK) VALUES (3, 'Northern Creameries', 1)");
            Assert.Equal(new[] { "Northern Creameries" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_MANUFACTURERS_Click").Select(r => r["ManufacturerName"]));
        }

        [Fact]
        public void VariantPropertiesListShowsTheValuesByPropertyInTheirOrder()
        {
            TestDatabase.Execute(@"INSERT INTO LSTPropertyValues (PropertyValueIdPK, PropertyName, PropertyValue, PropertyCode, PropertyGroup, DisplayOrder) VALUES
                ('a', 'Size', 'Large', 'L', 'Sizes', 3), ('b', 'Size', 'Small', 'S', 'Sizes', 1), ('c', 'Colour', 'Red', 'R', 'Colours', 2)");
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_ITEM_VARIANT_PROPERTIES_Click");
            Assert.Equal(new[] { "Colour:Red", "Size:Small", "Size:Large" }, rows.Select(r => r["PropertyName"] + ":" + r["PropertyValue"]));
            Assert.Equal("S", rows[1]["PropertyCode"]);
        }

        [Fact]
        public void ListsAreRefusedToAUserWithoutTheirPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                UiDriver.Field<ToolStripItem>(form, "mainMenu_LIST_BRANDS").PerformClick();
                Assert.Empty(UiDriver.Field<Panel>(form, "pnlClientArea").Controls);
                MainWindowTests.CloseWindow(form);
            });
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }

        /// <summary>
        /// AppMainWindow opens the lists to Configuration or AddressSearch, AppMainWindowEx to the
        /// items' permissions.
        /// </summary>
        [Fact]
        public void EachWindowOpensTheListsToItsOwnPermissions()
        {
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Lookups');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + (int)ePermissionType.AddressSearch + @");
                INSERT INTO ItemBrands (BrandIdPK, BrandName, StatusIdFK) VALUES (1, 'Alpine', 1)");
            MainWindowTests.SignIn("Clerk", "pw");
            Assert.Equal(new[] { "Alpine" }, MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_LIST_BRANDS_Click").Select(r => r["BrandName"]));

            TestDatabase.Execute("UPDATE RolePermissions SET PermissionId = " + (int)enSecUserPermission.ITEMS_ADD_EDIT);
            Assert.Equal(new[] { "Alpine" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainMenu_LIST_BRANDS_Click").Select(r => r["BrandName"]));
        }
    }
}
