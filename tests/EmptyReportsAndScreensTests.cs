using System;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The reports and screens that stood empty: the sales and returns by day of the unlimited
    /// main window's reports, the first run's welcome and the message of an owner's investment
    /// that cannot be saved, and the report window's Print button.
    /// </summary>
    public class EmptyReportsAndScreensTests : IDisposable
    {
        public EmptyReportsAndScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay; DELETE FROM LedgerGeneral;
                DELETE FROM Settings WHERE SettingName = 'IsFirstRunStepCompleted';
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, OrderSubTotal, GrandDiscountAmount, GrandTotal) VALUES
                    ('eso-1', 'S-301', 1, 0, '{0:yyyy-MM-dd} 10:00', 100, 10, 90);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotal) VALUES
                    ('esi-1', 'eso-1', 'EMP-001', 'Rice Bag', 2, 100, 10, 90);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('esr-1', 'R-301', 'eso-1', '{0:yyyy-MM-dd} 12:00', 30, 1);
                DELETE FROM RestuOrders; DELETE FROM RestuOrderItems; DELETE FROM RestuOrderReturns;
                INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, OfficeIdFK, OrderTypeIdFK, CreatedDate, GrandTotal) VALUES
                    ('ero-1', 'K-301', 1, 0, '{0:yyyy-MM-dd} 13:00', 70);
                INSERT INTO RestuOrderItems (RestuOrderItemIdPK, RestuOrderIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotal) VALUES
                    ('eri-1', 'ero-1', 'EMP-002', 'Cola', 7, 70, 0, 70);
                INSERT INTO RestuOrderReturns (RestuOrderReturnIdPK, ReturnNumber, RestuOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('err-1', 'KR-301', 'ero-1', '{0:yyyy-MM-dd} 14:00', 7, 1);", DateTime.Today));
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
            Dispose();
        }

        /// <summary>
        /// The register's day, the first run and the closing go back to how the other tests
        /// expect them.
        /// </summary>
        public void Dispose()
        {
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
            CRuntimeSettings.IsStartOfDayCancelledByUser = false;
            CRuntimeSettings.ReSetStartOfDayCompleted();
            CRuntimeSettings.IsFirstRunStepCompleted = true;
            AppMainWindowEx.ExitAppSilently = false;
            TestDatabase.Execute("ALTER TABLE LedgerGeneral DROP CONSTRAINT IF EXISTS RefuseAll");
        }

        [Fact]
        public void SalesAndReturnsByDayPrintTodaysSalesAndReturns()
        {
            string printout = ReportDriver.RunReport(new AppMainWindowEx(), "mnuSODetails_Click").Printout("BranchSalesAndReturnsDayWise");
            Assert.Contains("\t1\t90.0000\t1\t30.0000\t60.0000", printout);

            printout = ReportDriver.RunReport(new AppMainWindowEx(), "mnuSODetailsRestu_Click").Printout("BranchSalesAndReturnsDayWise");
            Assert.Contains("\t1\t70.0000\t1\t7.0000\t63.0000", printout);
        }

        /// <summary>
        /// The first run welcomes the user, then takes the owner's investment; where the ledger
        /// refuses it, the program says so before it closes.
        /// </summary>
        [Fact]
        public void FirstRunWelcomesAndSaysWhyTheOwnersInvestmentWasNotSaved()
        {
            CRuntimeSettings.EnableRegisterStartEndOfDay = true;
            CRuntimeSettings.IsFirstRunStepCompleted = false;
            TestDatabase.Execute("ALTER TABLE LedgerGeneral ADD CONSTRAINT RefuseAll CHECK (false) NOT VALID");
            string[] welcome = null;
            string[] messages;
            Exception failure = null;
            using (var window = new AppMainWindowEx())
            {
                messages = UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if (!form.Visible || (form == window))
                    {
                        return form == window;
                    }
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            if (form is FirstRunWelcomeScreen)
                            {
                                welcome = new[] { form.Text, UiDriver.Field<Label>(form, "lblCongratulations").Text, UiDriver.Field<Label>(form, "lblMessage").Text };
                                UiDriver.Field<ButtonEx>(form, "btnNext").PerformClick();
                            }
                            else if (form is PaymentReceiptDialogSmall)
                            {
                                UiDriver.Field<NumericFieldOSK>(form, "fldAmount")._Value = 5000;
                                ReportDriver.PressOK(form);
                            }
                            else
                            {
                                form.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            failure = failure ?? ex;
                            form.Close();
                        }
                    }));
                    return true;
                }, answer: text => DialogResult.OK).ToArray();
            }
            // The program ends with Application.Exit, whose quit message is still queued: it is
            // taken here, so that it does not end the next test's window.
            Application.DoEvents();

            Assert.Null(failure);
            Assert.Equal(new[] { "Welcome", "Congratulations", "Welcome! Next you are asked for the opening balance, the amount the owner invests in the business." }, welcome);
            Assert.Equal(new[] { "Unknown error occurred." }, messages);
            Assert.Equal(0, TestDatabase.Query("SELECT * FROM LedgerGeneral").Rows.Count);
        }

        [Fact]
        public void PrintButtonIsShownOnlyWhereTheReportPrints()
        {
            Assert.False(PrintButtonShown("mnuReports_BRANCHES_RESTAURANT_SALES_Click"));
            Assert.True(PrintButtonShown("mnuReports_BRANCHES_SALES_ITEM_WISE_Click"));
        }

        /// <summary>
        /// Whether the report window that the unlimited main window's handler opens shows its
        /// Print button; the dialogs before it are answered OK.
        /// </summary>
        private static bool? PrintButtonShown(string _Handler)
        {
            bool? shown = null;
            using (var window = new AppMainWindowEx())
            {
                UiDriver.Run(() => window.ShowDialog(), form =>
                {
                    if (!form.Visible || (form is WaitDialog))
                    {
                        return false;
                    }
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        if (form == window)
                        {
                            window.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, new object[] { window, EventArgs.Empty });
                            MainWindowTests.CloseWindow(window);
                        }
                        else if (form is ReportDataWindow)
                        {
                            shown = UiDriver.Field<Button>(form, "btnPrint").Visible;
                            form.Close();
                        }
                        else
                        {
                            ReportDriver.PressOK(form);
                        }
                    }));
                    return true;
                }, answer: text => DialogResult.OK);
            }
            return shown;
        }
    }
}
