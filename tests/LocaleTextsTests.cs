using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.FenreTor;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The screens show the words of the locale, not the text ids they look them up by.
    /// </summary>
    public class LocaleTextsTests
    {
        private static readonly Regex TextId = new Regex(@"^[A-Z][A-Z0-9_]{2,}( \*)?$");

        public LocaleTextsTests()
        {
            TestDatabase.Use();
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
        }

        /// <summary>
        /// The texts a control shows: its own, its controls', menu and toolbar items' and grid
        /// column headers'; a button or heading that translates its text shows the translation.
        /// </summary>
        private static IEnumerable<string> Shown(Control _Control)
        {
            string text = _Control.Text;
            if ((_Control is ButtonFlat button && button._TranslationEnabled) || (_Control is Heading1 heading && heading._TranslationEnabled))
            {
                text = CLocale.GetTextByName(text);
            }
            IEnumerable<string> texts = new[] { text };
            if (_Control is ToolStrip strip)
            {
                texts = texts.Concat(Items(strip.Items));
            }
            if (_Control is DataGridView grid)
            {
                texts = texts.Concat(grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            }
            return texts.Concat(_Control.Controls.Cast<Control>().SelectMany(Shown));
        }

        private static IEnumerable<string> Items(ToolStripItemCollection _Items)
        {
            return _Items.Cast<ToolStripItem>().SelectMany(i => new[] { i.Text }.Concat((i is ToolStripDropDownItem d) ? Items(d.DropDownItems) : new string[0]));
        }

        [Fact]
        public void LicenceDialogAndMainWindowsShowNoTextIds()
        {
            var ids = new List<string>();
            using (var dialog = new NewLicenseDialog())
            {
                dialog.Show();
                ids.AddRange(dialog.Controls.Cast<Control>().SelectMany(Shown).Where(t => TextId.IsMatch(t ?? "")));
            }
            foreach (Form window in new Form[] { new AppMainWindow(), new AppMainWindowEx() })
            {
                MainWindowTests.WithWindow(window, form =>
                {
                    ids.AddRange(form.Controls.Cast<Control>().SelectMany(Shown).Where(t => TextId.IsMatch(t ?? "")));
                    MainWindowTests.CloseWindow(form);
                });
                window.Dispose();
            }
            Assert.Empty(ids.Distinct());
        }

        /// <summary>
        /// Windows opened as the program opens them show their caption, grid column headers and
        /// buttons in words.
        /// </summary>
        [Fact]
        public void WindowsShowNoTextIdsInTheirCaptionsColumnsAndButtons()
        {
            var ids = new List<string>();
            foreach (Form window in new Form[] { new RestaurantSalesTerminalWindow(), new RestaurantPaymentDialog { RestuOrder = new RestuOrderEx(enRestuOrderSourceType.DineIn) },
                new ItemStockErrorDialog { ItemStockDetailList = new List<VMItemStockDetail> { new VMItemStockDetail { ItemCode = "B1", ItemName = "Burger" } } },
                new ReportDataWindow { ReportTitle = "Sales", ReportData = new DataTable() }, new DeliveryOrdersReportDialog(), new AccountingTransactionsReportDialog(), new SaleTaxPayableReportDialog() })
            {
                MainWindowTests.WithWindow(window, form =>
                {
                    ids.AddRange(Shown(form).Where(t => TextId.IsMatch(t ?? "")));
                    form.Close();
                });
                window.Dispose();
            }
            Assert.Empty(ids.Distinct());
        }
    }
}
