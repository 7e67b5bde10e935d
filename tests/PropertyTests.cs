using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The property: the floor layout, the front desk and the property sales, opened from the main
    /// window's toolbar on the units, services and tax rules the tests put in, and the rules a
    /// stay is checked in by.
    /// </summary>
    public class PropertyTests : IDisposable
    {
        public PropertyTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM PropertyReservationPayments; DELETE FROM PropertyReservationServices; DELETE FROM PropertyReservations;
                DELETE FROM PropertyUnits; DELETE FROM LSTPropertyUnitTypes; DELETE FROM LSTPropertyServices; DELETE FROM PropertyServiceTaxes;
                DELETE FROM TaxDefinitions WHERE RuleSetIdFK = 3 OR TaxDefinitionIdPK LIKE 'pt-%'; DELETE FROM LedgerGeneral;
                UPDATE RuleSets SET IsActive = true WHERE RuleSetIdPK IN (2, 3);
                INSERT INTO LSTPropertyUnitTypes (PropertyUnitTypeIdPK, PropertyUnitTypeName) VALUES (1, 'Single'), (2, 'Double');
                INSERT INTO PropertyUnits (PropertyUnitIdPK, PropertyUnitName, PropertyUnitTypeIdFK, FloorName, RatePerNight) VALUES
                    (1, '101', 1, 'First Floor', 80), (2, '102', 2, 'First Floor', 120), (3, '201', 2, 'Second Floor', 150);
                INSERT INTO LSTPropertyServices (PropertyServiceIdPK, PropertyServiceName, ServicePrice) VALUES (1, 'Laundry', 10), (2, 'Breakfast', 15);
                INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, ConditionIdFK, MaxLimit, TaxAmountOrPercent) VALUES
                    ('pt-room', 3, 'Room tax', 1, 0, 0, 0, 10), ('pt-service', 2, 'Service tax', 2, 0, 0, 0, 5);
                INSERT INTO PropertyServiceTaxes (PropertyServiceTaxIdPK, PropertyServiceIdFK, TaxDefinitionIdFK) VALUES ('pst-1', 1, 'pt-service');");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
        }

        /// <summary>
        /// The tax rules put in here are taken out again, so that the sales of other tests do not
        /// meet them.
        /// </summary>
        public void Dispose()
        {
            TestDatabase.Execute("DELETE FROM TaxDefinitions WHERE TaxDefinitionIdPK LIKE 'pt-%'; UPDATE RuleSets SET IsActive = true WHERE RuleSetIdPK IN (2, 3);");
        }

        /// <summary>
        /// Shows the main window and runs its toolbar handler, then _OnWindow; _OnDialog acts on
        /// each window opened then and closes it, and the main window is closed after. Gives the
        /// messages shown.
        /// </summary>
        private static string[] Drive(Form _Window, string _Handler, Action<Form> _OnDialog, Action<Form> _OnWindow = null)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        if (form == _Window)
                        {
                            form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                            _OnWindow?.Invoke(form);
                            MainWindowTests.CloseWindow(form);
                        }
                        else
                        {
                            _OnDialog(form);
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        form.Close();
                    }
                }));
                return true;
            }).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Fills the front desk with a stay in unit 101 for two nights with two laundry services,
        /// paid with _Paid, and presses Check In.
        /// </summary>
        private static void CheckIn(Form _Desk, string _GuestName, decimal _Paid)
        {
            UiDriver.Field<ComboBoxInt32ValueField>(_Desk, "fldUnit")._SelectedValue = 1;
            UiDriver.Field<TextBoxField>(_Desk, "fldGuestName")._Value = _GuestName;
            UiDriver.Field<NumericFieldOSK>(_Desk, "fldNights")._Value = 2;
            UiDriver.Field<ComboBoxInt32ValueField>(_Desk, "fldService")._SelectedValue = 1;
            UiDriver.Field<NumericFieldOSK>(_Desk, "fldQuantity")._Value = 2;
            UiDriver.Field<ButtonFlat>(_Desk, "btnAddService").PerformClick();
            UiDriver.Field<NumericFieldOSK>(_Desk, "fldAmountPaid")._Value = _Paid;
            UiDriver.Field<ButtonFlat>(_Desk, "btnCheckIn").PerformClick();
        }

        [Fact]
        public void FloorLayoutShowsEachFloorsUnitsAndWhoStaysInThem()
        {
            Func<int, string> day = days => DateTime.Today.AddDays(days).ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            TestDatabase.Execute(string.Format(@"INSERT INTO PropertyReservations (PropertyReservationIdPK, InvoiceNumber, PropertyUnitIdFK, GuestName, CheckInDate, CheckOutDate, Nights, OfficeIdFK) VALUES
                ('st-1', '000001', 2, 'Ann Lee', '{0}', '{1}', 2, 1), ('st-2', '000002', 3, 'Bo Chan', '{2}', '{3}', 3, 1)", day(-1), day(1), day(-5), day(-2)));
            string[] tiles = null;

            MainWindowTests.WithWindow(new AppMainWindow(), form =>
            {
                form.GetType().GetMethod("mainToolbar_BTN_PROPERTY_FLOOR_LAYOUT_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                Control plan = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Single();
                tiles = UiDriver.Field<FlowLayoutPanel>(plan, "pnlUnits").Controls.Cast<Control>().Select(c => c.Text).ToArray();
                MainWindowTests.CloseWindow(form);
            });

            Assert.Equal(new[] { "First Floor", "101\nSingle\nVacant", "102\nDouble\nAnn Lee (until " + DateTime.Today.AddDays(1).ToString(CLocale.DateFormat) + ")",
                "Second Floor", "201\nDouble\nVacant" }, tiles);
        }

        [Fact]
        public void FloorLayoutAddsAUnitWithItsNameOnly()
        {
            string[] tiles = null;

            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_PROPERTY_FLOOR_LAYOUT_Click", dialog =>
            {
                Assert.IsType<PropertyUnitDialog>(dialog);
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                UiDriver.Field<TextBoxField>(dialog, "fldName")._Value = "301";
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "fldUnitType")._SelectedValue = 2;
                UiDriver.Field<TextBoxField>(dialog, "fldFloor")._Value = "Third Floor";
                UiDriver.Field<NumericFieldOSK>(dialog, "fldRate")._Value = 200;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, window =>
            {
                Control plan = UiDriver.Field<Panel>(window, "pnlClientArea").Controls.Cast<Control>().Single();
                UiDriver.Field<ButtonFlat>(plan, "btnNewUnit").PerformClick();
                tiles = UiDriver.Field<FlowLayoutPanel>(plan, "pnlUnits").Controls.Cast<Control>().Select(c => c.Text).ToArray();
            });

            Assert.Equal(new[] { "Enter the room's name." }, messages);
            Assert.Equal(new[] { "Third Floor", "301\nDouble\nVacant" }, tiles.Skip(5));
            Assert.Equal(new object[] { 4, "301", 2, "Third Floor", 200m }, TestDatabase.Query("SELECT * FROM PropertyUnits WHERE PropertyUnitIdPK = 4").Rows[0].ItemArray);
        }

        [Fact]
        public void FrontDeskChecksAStayInWithAServiceChargedWithItsTaxesAndPaid()
        {
            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_PROPERTY_FRONT_DESK_Click", desk =>
            {
                Assert.IsType<PropertyFrontDeskWindow>(desk);
                CheckIn(desk, "Ann Lee", 200);
                desk.Close();
            });

            // 2 nights at 80.00 with 10 percent added is 176.00; 2 laundries at 10.00 hold 5
            // percent, 0.95; the total is 196.00, and 4.00 of the 200.00 paid is the change.
            Assert.Contains("Ann Lee is checked in: invoice 000001, total 196.00, change 4.00.", messages);
            DataRow stay = TestDatabase.Query("SELECT * FROM PropertyReservations").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 1, "Ann Lee", DateTime.Today, DateTime.Today.AddDays(2), 2, 160m, 16m, 20m, 0.95m, 196m, 200m },
                new[] { "propertyunitidfk", "guestname", "checkindate", "checkoutdate", "nights", "roomcharge", "roomtax", "servicestotal", "servicestax", "grandtotal", "amountpaid" }.Select(c => stay[c]));
            DataRow service = TestDatabase.Query("SELECT * FROM PropertyReservationServices").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { stay["propertyreservationidpk"], 1, 2m, 10m, 20m, 0.95m },
                new[] { "propertyreservationidfk", "propertyserviceidfk", "quantity", "price", "servicetotal", "servicetax" }.Select(c => service[c]));
            Assert.Equal(196m, TestDatabase.Query("SELECT Amount FROM PropertyReservationPayments").Rows[0][0]);
            DataTable ledger = TestDatabase.Query("SELECT AccountIdFK, SUM(Debit) AS Debit, SUM(Credit) AS Credit FROM LedgerGeneral GROUP BY AccountIdFK ORDER BY AccountIdFK");
            Assert.Equal(new object[] { POSConstants.ACCOUNT_Cash.AccountIdPK, 196m, 0m }, ledger.Rows[0].ItemArray);
            Assert.Equal(new object[] { POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK, 0m, 16.95m }, ledger.Rows[1].ItemArray);
            Assert.Equal(new object[] { POSConstants.ACCOUNT_Sales.AccountIdPK, 0m, 179.05m }, ledger.Rows[2].ItemArray);
            Assert.Equal(new object[] { 1L, stay["propertyreservationidpk"] }, TestDatabase.Query("SELECT COUNT(DISTINCT TransactionNumber), MAX(LedgerGeneralSourceSourceIdFK) FROM LedgerGeneral").Rows[0].ItemArray);

            DataRow sale = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_PROPERTY_SALES_Click").Single();
            Assert.Equal(new object[] { "000001", "101", "Ann Lee", 196m, 16.95m, "Checked in" },
                new[] { "InvoiceNumber", "PropertyUnitName", "GuestName", "GrandTotal", "TaxTotal", "PropertyReservationStatusName" }.Select(c => sale[c]));
        }

        [Fact]
        public void FrontDeskRefusesAStayWithoutTheGuestsName()
        {
            string[] messages = Drive(new AppMainWindow(), "mainToolbar_BTN_PROPERTY_FRONT_DESK_Click", desk =>
            {
                CheckIn(desk, " ", 200);
                desk.Close();
            });

            Assert.Equal(new[] { "Enter the guest's name." }, messages);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM PropertyReservations").Rows[0][0]);
        }

        [Fact]
        public void PropertySalesListShowsTheOfficesStaysNewestFirst()
        {
            TestDatabase.Execute(@"INSERT INTO PropertyReservations (PropertyReservationIdPK, InvoiceNumber, PropertyUnitIdFK, GuestName, CheckInDate, CheckOutDate, Nights,
                    RoomTax, ServicesTax, GrandTotal, PropertyReservationStatusIdFK, OfficeIdFK, CreatedDate) VALUES
                ('st-1', '000001', 1, 'Ann Lee', '12/10/2026', '12/12/2026', 2, 16, 1, 197, 1, 1, '12/10/2026 10:00:00'),
                ('st-2', '000002', 3, 'Bo Chan', '12/11/2026', '12/12/2026', 1, 15, 0, 165, 1, 1, '12/11/2026 10:00:00'),
                ('st-3', '000003', 2, 'Cy Dorn', '12/11/2026', '12/12/2026', 1, 12, 0, 132, 1, 2, '12/11/2026 11:00:00')");

            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_PROPERTY_SALES_Click");

            Assert.Equal(new[] { "000002", "000001" }, rows.Select(r => r["InvoiceNumber"]));
            Assert.Equal(new[] { "201", "101" }, rows.Select(r => r["PropertyUnitName"]));
            Assert.Equal(new object[] { 15m, 17m }, rows.Select(r => r["TaxTotal"]));
            Assert.Equal(new object[] { 165m, 197m }, rows.Select(r => r["GrandTotal"]));
        }

        [Fact]
        public void FloorLayoutAndPropertySalesAreRefusedToAUserWithoutTheirPermissions()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            foreach (string handler in new[] { "mainToolbar_BTN_PROPERTY_FLOOR_LAYOUT_Click", "mainToolbar_BTN_PROPERTY_SALES_Click" })
            {
                bool shown = true;
                string[] messages = MainWindowTests.WithWindow(new AppMainWindow(), form =>
                {
                    form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    shown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Any(c => (c is PropertyFloorPlanControl) || (c is PropertySaleOrdersListControl));
                    MainWindowTests.CloseWindow(form);
                });

                Assert.False(shown);
                Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            }
        }

        [Fact]
        public void RoomTaxRulesApplyOnlyWhileInForce()
        {
            Func<VMPropertyReservation> stay = () => new VMPropertyReservation { PropertyUnitIdFK = 2, Nights = 3 };
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            VMPropertyReservation taxed = stay();
            Assert.Equal(enReturnCode.Success, linkedPOS.CalculatePropertyReservation(taxed));
            Assert.Equal(new[] { 360m, 36m, 396m }, new[] { taxed.RoomCharge, taxed.RoomTax, taxed.GrandTotal });

            // A rule included in the price takes its part out of the charge: 360.00 holds 5
            // percent, 17.14; a rule for three nights or more adds its 2 percent, 7.20.
            TestDatabase.Execute(@"UPDATE TaxDefinitions SET TaxTypeIdFK = 2, TaxAmountOrPercent = 5 WHERE TaxDefinitionIdPK = 'pt-room';
                INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, ConditionIdFK, MaxLimit, TaxAmountOrPercent) VALUES
                    ('pt-long', 3, 'Long stay', 1, 2, 6, 3, 2), ('pt-longer', 3, 'Longer stay', 1, 2, 6, 4, 50), ('pt-ended', 3, 'Old tax', 1, 0, 0, 0, 50)");
            TestDatabase.Execute("UPDATE TaxDefinitions SET EndedAt = localtimestamp - interval '1 day' WHERE TaxDefinitionIdPK = 'pt-ended'");
            VMPropertyReservation mixed = stay();
            linkedPOS.CalculatePropertyReservation(mixed);
            Assert.Equal(new[] { 24.34m, 367.20m }, new[] { mixed.RoomTax, mixed.GrandTotal });

            TestDatabase.Execute("UPDATE RuleSets SET IsActive = false WHERE RuleSetIdPK = 3");
            VMPropertyReservation untaxed = stay();
            linkedPOS.CalculatePropertyReservation(untaxed);
            Assert.Equal(new[] { 0m, 360m }, new[] { untaxed.RoomTax, untaxed.GrandTotal });
        }

        [Fact]
        public void StayIsRefusedWithoutUnitOrNightsOrFullPaymentAndWhenTheUnitIsTaken()
        {
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            Func<int, DateTime, int, decimal, VMPropertyReservation> stay = (unit, checkIn, nights, paid) =>
                new VMPropertyReservation { PropertyUnitIdFK = unit, GuestName = "Ann Lee", CheckInDate = checkIn, Nights = nights, AmountPaid = paid, PaymentMode = (int)enPaymentMode.Cash };
            DateTime today = DateTime.Today;

            Assert.Equal(enReturnCode.ERR_PROPERTY_UNIT_NOT_SELECTED, linkedPOS.SavePropertyReservation(stay(0, today, 2, 500)));
            Assert.Equal(enReturnCode.ERR_STAY_NIGHTS_NOT_SPECIFIED, linkedPOS.SavePropertyReservation(stay(1, today, 0, 500)));
            Assert.Equal(enReturnCode.ERR_AMOUNT_PAID_LESS_THAN_TOTAL, linkedPOS.SavePropertyReservation(stay(1, today, 2, 175.99m)));
            Assert.Equal(enReturnCode.Success, linkedPOS.SavePropertyReservation(stay(1, today, 2, 176)));
            Assert.Equal(enReturnCode.ERR_PROPERTY_UNIT_OCCUPIED, linkedPOS.SavePropertyReservation(stay(1, today.AddDays(1), 3, 500)));
            Assert.Equal(enReturnCode.Success, linkedPOS.SavePropertyReservation(stay(1, today.AddDays(2), 1, 500)));
            Assert.Equal(new[] { "000001", "000002" }, TestDatabase.Query("SELECT InvoiceNumber FROM PropertyReservations ORDER BY InvoiceNumber").Rows.Cast<DataRow>().Select(r => r[0]));
        }
    }
}
