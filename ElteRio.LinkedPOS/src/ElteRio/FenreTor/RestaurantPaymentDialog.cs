#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.FenreTor
{
    /// <summary>
    /// Takes the payment of a restaurant order (RestuOrder). On the NORMAL tab the keypad or the
    /// quick-cash buttons enter an amount and a payment mode button pays it; EQUAL_SPLIT shares
    /// the total equally among the guests, each paying a share; ITEMS_SPLIT moves the order's lines
    /// to the guests' bills; FOREIGN_CURRENCY takes cash in the local or a foreign currency. Complete
    /// closes with OK once nothing is due, with the payments in RestuOrder.PaymentInfoList.
    /// </summary>
    public partial class RestaurantPaymentDialog
    {
        #region Variables

        private const int ROW_HEIGHT = 32;

        /// <summary>
        /// The fewest guests each split offers (their remove buttons start as these allow).
        /// </summary>
        private const int MIN_EQUAL_SPLIT_GUESTS = 1;
        private const int MIN_ITEMS_SPLIT_GUESTS = 2;

        private string m_NumScreen = "0";
        private string m_FxNumScreen = "0";

        private readonly List<VMPaymentInfo> m_Payments = new List<VMPaymentInfo>();
        private readonly List<VMPaymentInfo> m_FxPayments = new List<VMPaymentInfo>();
        private readonly List<VMPaymentInfo> m_EqualSplitPayments = new List<VMPaymentInfo>();

        /// <summary>
        /// The exchange rate each foreign currency payment was taken at.
        /// </summary>
        private readonly Dictionary<VMPaymentInfo, decimal> m_FxRates = new Dictionary<VMPaymentInfo, decimal>();

        private int m_EqualSplitGuests = 2;
        private int m_ItemsSplitGuests = 2;

        #endregion

        #region Properties

        /// <summary>
        /// The order to pay; on OK its PaymentInfoList and PaidSettled hold the payments.
        /// </summary>
        public VMRestuOrder RestuOrder { get; set; }

        /// <summary>
        /// The amount to pay: the order's grand total.
        /// </summary>
        private decimal TotalAmount => Math.Round(RestuOrder?.GrandTotal ?? decimal.Zero, CLocale.DigitsAfterDecimalInAmount);

        #endregion

        #region Methods

        public RestaurantPaymentDialog()
        {
            InitializeComponent();
            LinkedPOS.WhiteLabel.WL.Apply(this);
            btnLocalCurrency.Click += btnFxCurrency_Click;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string FormatAmount(decimal _Amount)
        {
            return _Amount.FormatNumber(CLocale.DigitsAfterDecimalInAmount);
        }

        private static decimal ParseAmount(string _Text)
        {
            decimal amount;
            return decimal.TryParse(_Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) ? amount : decimal.Zero;
        }

        /// <summary>
        /// Appends a key to a keypad entry: the entry starts as "0", which the first digit
        /// replaces; a second decimal point and digits beyond the amount's decimals are ignored.
        /// </summary>
        private static string AppendKey(string _Entry, string _Key)
        {
            int dot = _Entry.IndexOf('.');
            if (_Key == ".")
            {
                return (dot >= 0 || CLocale.DigitsAfterDecimalInAmount <= 0) ? _Entry : _Entry + ".";
            }
            if (dot >= 0 && (_Entry.Length - dot - 1 + _Key.Length) > CLocale.DigitsAfterDecimalInAmount)
            {
                return _Entry;
            }
            if (_Entry == "0")
            {
                _Entry = "";
            }
            string entry = _Entry + _Key;
            return (entry.Trim('0').Length == 0 && dot < 0) ? "0" : entry;
        }

        private static decimal PaidAmount(List<VMPaymentInfo> _Payments)
        {
            return _Payments.Sum(p => p.SettledAmount);
        }

        /// <summary>
        /// Records a payment of the given amount towards what is still due: cash may exceed it
        /// (the rest is change), other modes pay at most what is due. Nothing is recorded when
        /// nothing is due or the amount is zero.
        /// </summary>
        private VMPaymentInfo AddPayment(List<VMPaymentInfo> _Payments, enPaymentMode _PaymentMode, decimal _Amount, decimal _InstrumentAmount, string _InstrumentName)
        {
            decimal due = TotalAmount - PaidAmount(_Payments);
            if (due <= decimal.Zero || _Amount <= decimal.Zero)
            {
                return null;
            }
            if (_PaymentMode != enPaymentMode.Cash && _Amount > due)
            {
                _Amount = due;
                _InstrumentAmount = due;
            }

            VMPaymentInfo payment = new VMPaymentInfo
            {
                PaymentMode = (int)_PaymentMode,
                DueAmount = due,
                SettledAmount = Math.Min(_Amount, due),
                BalAmount = Math.Max(_Amount - due, decimal.Zero),
                InstrumentAmount = _InstrumentAmount,
                CardOrBankOrVoucherName = _InstrumentName
            };
            _Payments.Add(payment);
            return payment;
        }

        private static string GetPaymentModeName(enPaymentMode _PaymentMode)
        {
            switch (_PaymentMode)
            {
                case enPaymentMode.CreditCard:
                    return CLocale.GetTextByName("CREDITCARD", "Credit Card");
                case enPaymentMode.DebitCard:
                    return CLocale.GetTextByName("DEBITCARD", "Debit Card");
                case enPaymentMode.MobileMoney:
                    return CLocale.GetTextByName("MOBILEMONEY", "Mobile Money");
                case enPaymentMode.Zapper:
                    return CLocale.GetTextByName("ZAPPER", "Zapper");
                default:
                    return CLocale.GetTextByName("CASH", "Cash");
            }
        }

        /// <summary>
        /// Closes with OK when the payments settle the whole total: they become the order's
        /// payments.
        /// </summary>
        private void CompletePayment(List<VMPaymentInfo> _Payments)
        {
            if (RestuOrder == null)
            {
                return;
            }
            if (PaidAmount(_Payments) < TotalAmount)
            {
                Msg.Err(CLocale.GetTextByName("PAYMENT_NOT_COMPLETE", "The payment does not cover the amount due."), this);
                return;
            }

            RestuOrder.PaymentInfoList = new List<VMPaymentInfo>(_Payments);
            RestuOrder.PaidSettled = PaidAmount(_Payments);
            this.DialogResult = DialogResult.OK;
        }

        private void RestaurantPaymentDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            LoadForeignCurrencies();
            BuildEqualSplit();
            BuildItemsSplit();
            ShowNormalPayments();
            ShowFxPayments();
        }

        #endregion

        #region Normal payment

        private void ShowNormalPayments()
        {
            lblNumScreen.Text = m_NumScreen;

            dgvPayments.Rows.Clear();
            foreach (VMPaymentInfo payment in m_Payments)
            {
                int index = dgvPayments.Rows.Add(GetPaymentModeName((enPaymentMode)payment.PaymentMode), FormatAmount(payment.InstrumentAmount));
                dgvPayments.Rows[index].Height = ROW_HEIGHT;
            }

            decimal paid = m_Payments.Sum(p => p.InstrumentAmount);
            decimal due = Math.Max(TotalAmount - PaidAmount(m_Payments), decimal.Zero);
            lblTotalValue.Text = FormatAmount(TotalAmount);
            lblBalanceValue.Text = FormatAmount(TotalAmount - paid);
            lblDueValue.Text = FormatAmount(due);
            btnDueAmount.Text = FormatAmount(due);
        }

        private void NormalKey(string _Key)
        {
            m_NumScreen = AppendKey(m_NumScreen, _Key);
            lblNumScreen.Text = m_NumScreen;
        }

        /// <summary>
        /// A quick-cash note adds its value to the amount entered.
        /// </summary>
        private void NormalQuickCash(decimal _Value)
        {
            m_NumScreen = (ParseAmount(m_NumScreen) + _Value).ToString(CultureInfo.InvariantCulture);
            lblNumScreen.Text = m_NumScreen;
        }

        /// <summary>
        /// Pays the amount entered in a mode; with nothing entered it pays what is due.
        /// </summary>
        private void NormalPay(enPaymentMode _PaymentMode)
        {
            decimal amount = ParseAmount(m_NumScreen);
            if (amount <= decimal.Zero)
            {
                amount = TotalAmount - PaidAmount(m_Payments);
            }
            AddPayment(m_Payments, _PaymentMode, amount, amount, null);
            m_NumScreen = "0";
            ShowNormalPayments();
        }

        private void btn0_Click(object sender, EventArgs e) { NormalKey("0"); }
        private void btn00_Click(object sender, EventArgs e) { NormalKey("00"); }
        private void btn1_Click(object sender, EventArgs e) { NormalKey("1"); }
        private void btn2_Click(object sender, EventArgs e) { NormalKey("2"); }
        private void btn3_Click(object sender, EventArgs e) { NormalKey("3"); }
        private void btn4_Click(object sender, EventArgs e) { NormalKey("4"); }
        private void btn5_Click(object sender, EventArgs e) { NormalKey("5"); }
        private void btn6_Click(object sender, EventArgs e) { NormalKey("6"); }
        private void btn7_Click(object sender, EventArgs e) { NormalKey("7"); }
        private void btn8_Click(object sender, EventArgs e) { NormalKey("8"); }
        private void btn9_Click(object sender, EventArgs e) { NormalKey("9"); }
        private void btnDecimal_Click(object sender, EventArgs e) { NormalKey("."); }

        private void btn10_Click(object sender, EventArgs e) { NormalQuickCash(10); }
        private void btn20_Click(object sender, EventArgs e) { NormalQuickCash(20); }
        private void btn50_Click(object sender, EventArgs e) { NormalQuickCash(50); }
        private void btn100_Click(object sender, EventArgs e) { NormalQuickCash(100); }
        private void btn500_Click(object sender, EventArgs e) { NormalQuickCash(500); }
        private void btn1000_Click(object sender, EventArgs e) { NormalQuickCash(1000); }
        private void btn5000_Click(object sender, EventArgs e) { NormalQuickCash(5000); }

        /// <summary>
        /// Enters the amount still due.
        /// </summary>
        private void btnDueAmount_Click(object sender, EventArgs e)
        {
            decimal due = Math.Max(TotalAmount - PaidAmount(m_Payments), decimal.Zero);
            m_NumScreen = due.ToString(CultureInfo.InvariantCulture);
            lblNumScreen.Text = m_NumScreen;
        }

        private void btnCash_Click(object sender, EventArgs e) { NormalPay(enPaymentMode.Cash); }
        private void btnCreditCard_Click(object sender, EventArgs e) { NormalPay(enPaymentMode.CreditCard); }
        private void btnDebitCard_Click(object sender, EventArgs e) { NormalPay(enPaymentMode.DebitCard); }
        private void btnMobileMoney_Click(object sender, EventArgs e) { NormalPay(enPaymentMode.MobileMoney); }
        private void btnZapper_Click(object sender, EventArgs e) { NormalPay(enPaymentMode.Zapper); }

        /// <summary>
        /// Drops the amount entered and the payments made.
        /// </summary>
        private void btnClearNormal_Click(object sender, EventArgs e)
        {
            m_NumScreen = "0";
            m_Payments.Clear();
            ShowNormalPayments();
        }

        private void btnCancelNormal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnCompleteNormal_Click(object sender, EventArgs e)
        {
            CompletePayment(m_Payments);
        }

        /// <summary>
        /// Shows the chosen tab's amounts afresh.
        /// </summary>
        private void ctrlTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowNormalPayments();
            ShowEqualSplitSummary();
            ShowItemsSplitSummary();
            ShowFxPayments();
        }

        #endregion

        #region Equal split

        /// <summary>
        /// One button for each guest with an equal share of the total; the last guest's share
        /// takes what rounding leaves. A click pays that share in cash.
        /// </summary>
        private void BuildEqualSplit()
        {
            m_EqualSplitPayments.Clear();
            pnlEqualSplitPaymentWrapper.Controls.Clear();
            lblEqualSplitGuestCount.Text = m_EqualSplitGuests.ToString();
            btnEqualSplitRemoveGuest.Enabled = m_EqualSplitGuests > MIN_EQUAL_SPLIT_GUESTS;

            decimal share = Math.Round(TotalAmount / m_EqualSplitGuests, CLocale.DigitsAfterDecimalInAmount, MidpointRounding.AwayFromZero);
            for (int guest = 1; guest <= m_EqualSplitGuests; guest++)
            {
                decimal amount = guest < m_EqualSplitGuests ? share : TotalAmount - (share * (m_EqualSplitGuests - 1));
                ButtonFlat btnGuest = new ButtonFlat
                {
                    _ButtonType = enButtonType.Outline,
                    _TranslationEnabled = false,
                    Dock = DockStyle.Top,
                    Height = 50,
                    Text = $"{CLocale.GetTextByName("GUEST", "Guest")} {guest}    {FormatAmount(amount)}",
                    Tag = amount
                };
                btnGuest.Click += btnEqualSplitGuest_Click;
                pnlEqualSplitPaymentWrapper.Controls.Add(btnGuest);
                btnGuest.BringToFront();
            }
            ShowEqualSplitSummary();
        }

        private void btnEqualSplitGuest_Click(object sender, EventArgs e)
        {
            ButtonFlat btnGuest = sender as ButtonFlat;
            if (btnGuest == null || !(btnGuest.Tag is decimal))
            {
                return;
            }

            if (AddPayment(m_EqualSplitPayments, enPaymentMode.Cash, (decimal)btnGuest.Tag, (decimal)btnGuest.Tag, null) != null)
            {
                btnGuest.Enabled = false;
                btnGuest.Text += "    " + CLocale.GetTextByName("PAID", "Paid");
            }
            ShowEqualSplitSummary();
        }

        private void ShowEqualSplitSummary()
        {
            decimal paid = PaidAmount(m_EqualSplitPayments);
            ctrlEqualSplitSummary.TotalAmount = TotalAmount;
            ctrlEqualSplitSummary.PaidAmount = paid;
            ctrlEqualSplitSummary.BalanceAmount = TotalAmount - paid;
            btnEqualSplitComplete.Enabled = RestuOrder != null && paid >= TotalAmount;
        }

        private void btnEqualSplitAddGuest_Click(object sender, EventArgs e)
        {
            m_EqualSplitGuests++;
            BuildEqualSplit();
        }

        private void btnEqualSplitRemoveGuest_Click(object sender, EventArgs e)
        {
            if (m_EqualSplitGuests > MIN_EQUAL_SPLIT_GUESTS)
            {
                m_EqualSplitGuests--;
                BuildEqualSplit();
            }
        }

        private void btnEqualSplitClear_Click(object sender, EventArgs e)
        {
            BuildEqualSplit();
        }

        private void btnEqualSplitClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnEqualSplitComplete_Click(object sender, EventArgs e)
        {
            CompletePayment(m_EqualSplitPayments);
        }

        private void ctrlTabSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEqualSplitSummary();
            ShowItemsSplitSummary();
        }

        #endregion

        #region Items split

        /// <summary>
        /// What a line costs with its modifiers.
        /// </summary>
        private static decimal LineTotal(VMRestuOrderItemSold _Item)
        {
            return _Item.ItemTotal + (_Item.ItemModifiers?.Sum(m => m.ItemTotal) ?? decimal.Zero);
        }

        /// <summary>
        /// Lists the order's lines, and its tax, tip and delivery charges.
        /// </summary>
        private void LoadOrderItems()
        {
            dgvRestuOrder.Rows.Clear();
            if (RestuOrder == null)
            {
                return;
            }

            foreach (VMRestuOrderItemSold item in RestuOrder.SoldItems ?? new List<VMRestuOrderItemSold>())
            {
                AddItemRow(dgvRestuOrder, item);
            }
            lblTaxAmount.Text = FormatAmount(RestuOrder.GrandTaxAmount);
            lblTipAmount.Text = FormatAmount(RestuOrder.Tip);
            lblChargesAmount.Text = FormatAmount(RestuOrder.DeliveryCharges);
        }

        private static void AddItemRow(DataGridView _Grid, VMRestuOrderItemSold _Item)
        {
            int index = _Grid.Rows.Add(_Item.ItemName, _Item.QuantitySold.FormatNumber(CLocale.DigitsAfterDecimalInQuantity), FormatAmount(LineTotal(_Item)));
            _Grid.Rows[index].Tag = _Item;
            _Grid.Rows[index].Height = ROW_HEIGHT;
        }

        /// <summary>
        /// One bill tab for each guest, with the grid of the lines moved to it; the order's lines
        /// all go back to the list.
        /// </summary>
        private void BuildItemsSplit()
        {
            LoadOrderItems();
            ctrlTabSplittedPayments.TabPages.Clear();
            for (int guest = 1; guest <= m_ItemsSplitGuests; guest++)
            {
                AddBillPage(guest);
            }
            ShowItemsSplitGuests();
        }

        private void AddBillPage(int _Guest)
        {
            DataGridView dgvBill = new DataGridView
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White,
                Dock = DockStyle.Fill,
                MultiSelect = false,
                ReadOnly = true,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dgvBill.Columns.Add("colBillItemName", CLocale.GetTextByName("NAME", "Name"));
            dgvBill.Columns.Add("colBillQuantity", CLocale.GetTextByName("QTY", "Qty"));
            dgvBill.Columns.Add("colBillPrice", CLocale.GetTextByName("PRICE", "Price"));
            dgvBill.Columns[0].FillWeight = 60F;
            dgvBill.Columns[1].FillWeight = 20F;
            dgvBill.Columns[2].FillWeight = 20F;

            TabPage page = new TabPage(_Guest.ToString()) { BackColor = Color.White };
            page.Controls.Add(dgvBill);
            ctrlTabSplittedPayments.TabPages.Add(page);
        }

        private DataGridView GetBillGrid(TabPage _Page)
        {
            return _Page?.Controls.OfType<DataGridView>().FirstOrDefault();
        }

        private void ShowItemsSplitGuests()
        {
            lblItemsSplitGuestCount.Text = m_ItemsSplitGuests.ToString();
            btnItemsSplitRemoveGuest.Enabled = m_ItemsSplitGuests > MIN_ITEMS_SPLIT_GUESTS;
            ShowItemsSplitSummary();
        }

        /// <summary>
        /// Each bill's total: its lines plus an equal share of what the order adds beyond its
        /// lines (tip, charges, ...), the last bill taking what rounding leaves.
        /// </summary>
        private List<decimal> GetBillTotals()
        {
            List<decimal> totals = new List<decimal>();
            if (RestuOrder == null)
            {
                return totals;
            }

            decimal extra = ExtraAmount();
            int bills = ctrlTabSplittedPayments.TabPages.Count;
            decimal share = bills > 0 ? Math.Round(extra / bills, CLocale.DigitsAfterDecimalInAmount, MidpointRounding.AwayFromZero) : decimal.Zero;
            for (int i = 0; i < bills; i++)
            {
                totals.Add(BillLinesTotal(ctrlTabSplittedPayments.TabPages[i]) + (i < bills - 1 ? share : extra - (share * (bills - 1))));
            }
            return totals;
        }

        /// <summary>
        /// What the order adds beyond its lines.
        /// </summary>
        private decimal ExtraAmount()
        {
            return TotalAmount - (RestuOrder?.SoldItems ?? new List<VMRestuOrderItemSold>()).Sum(i => LineTotal(i));
        }

        private decimal BillLinesTotal(TabPage _Page)
        {
            DataGridView dgvBill = GetBillGrid(_Page);
            return dgvBill == null ? decimal.Zero : dgvBill.Rows.Cast<DataGridViewRow>().Select(r => r.Tag as VMRestuOrderItemSold).Where(t => t != null).Sum(t => LineTotal(t));
        }

        /// <summary>
        /// Paid is what the lines on the bills cost, and the whole total once every line is on a
        /// bill; then the split can be completed.
        /// </summary>
        private void ShowItemsSplitSummary()
        {
            bool allMoved = dgvRestuOrder.Rows.Count == 0;
            decimal paid = ctrlTabSplittedPayments.TabPages.Cast<TabPage>().Sum(p => BillLinesTotal(p)) + (allMoved ? ExtraAmount() : decimal.Zero);
            ctrlItemsSplitSummary.TotalAmount = TotalAmount;
            ctrlItemsSplitSummary.PaidAmount = paid;
            ctrlItemsSplitSummary.BalanceAmount = TotalAmount - paid;
            btnItemsSplitComplete.Enabled = RestuOrder != null && allMoved;
            btnAddToItemSplitPayment.Enabled = !allMoved;
        }

        /// <summary>
        /// Moves the selected line to the bill of the selected guest.
        /// </summary>
        private void btnAddToItemSplitPayment_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dgvRestuOrder.CurrentRow;
            DataGridView dgvBill = GetBillGrid(ctrlTabSplittedPayments.SelectedTab);
            VMRestuOrderItemSold item = row?.Tag as VMRestuOrderItemSold;
            if (item == null || dgvBill == null)
            {
                return;
            }

            dgvRestuOrder.Rows.Remove(row);
            AddItemRow(dgvBill, item);
            ShowItemsSplitSummary();
        }

        private void btnItemsSplitAddGuest_Click(object sender, EventArgs e)
        {
            m_ItemsSplitGuests++;
            AddBillPage(m_ItemsSplitGuests);
            ShowItemsSplitGuests();
        }

        /// <summary>
        /// Removes the last guest's bill; its lines go back to the list.
        /// </summary>
        private void btnItemsSplitRemoveGuest_Click(object sender, EventArgs e)
        {
            if (m_ItemsSplitGuests <= MIN_ITEMS_SPLIT_GUESTS || ctrlTabSplittedPayments.TabPages.Count == 0)
            {
                return;
            }

            TabPage page = ctrlTabSplittedPayments.TabPages[ctrlTabSplittedPayments.TabPages.Count - 1];
            DataGridView dgvBill = GetBillGrid(page);
            if (dgvBill != null)
            {
                foreach (DataGridViewRow row in dgvBill.Rows)
                {
                    if (row.Tag is VMRestuOrderItemSold item)
                    {
                        AddItemRow(dgvRestuOrder, item);
                    }
                }
            }
            ctrlTabSplittedPayments.TabPages.Remove(page);
            page.Dispose();
            m_ItemsSplitGuests--;
            ShowItemsSplitGuests();
        }

        private void btnItemsSplitClear_Click(object sender, EventArgs e)
        {
            BuildItemsSplit();
        }

        private void btnItemsSplitClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each guest pays their bill in cash.
        /// </summary>
        private void btnItemsSplitComplete_Click(object sender, EventArgs e)
        {
            List<VMPaymentInfo> payments = new List<VMPaymentInfo>();
            foreach (decimal billTotal in GetBillTotals())
            {
                AddPayment(payments, enPaymentMode.Cash, billTotal, billTotal, null);
            }
            CompletePayment(payments);
        }

        /// <summary>
        /// A press on the order's lines selects the line under it, whichever button is used.
        /// </summary>
        private void dgvRestuOrder_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            if (grid == null)
            {
                return;
            }

            DataGridView.HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.RowIndex >= 0)
            {
                grid.CurrentCell = grid.Rows[hit.RowIndex].Cells[Math.Max(hit.ColumnIndex, 0)];
            }
        }

        private void dgvRestuOrder_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            ShowItemsSplitSummary();
        }

        private void dgvRestuOrder_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            ShowItemsSplitSummary();
        }

        /// <summary>
        /// The name column takes the width the quantity and price columns leave.
        /// </summary>
        private void dgvRestuOrder_SizeChanged(object sender, EventArgs e)
        {
            int width = dgvRestuOrder.ClientSize.Width - colQuantity.Width - colPrice.Width;
            if (width > colItemName.MinimumWidth)
            {
                colItemName.Width = width;
            }
        }

        private void tblRestuOrderItemListWrapper_SizeChanged(object sender, EventArgs e)
        {
            dgvRestuOrder_SizeChanged(sender, e);
        }

        #endregion

        #region Foreign currency

        /// <summary>
        /// One button for each foreign currency, after the local currency's, as many as the
        /// buttons' rows hold.
        /// </summary>
        private void LoadForeignCurrencies()
        {
            SortedList<int, VMAccountingFX> currencies = new SortedList<int, VMAccountingFX>();
            if (CClientContext.Current.LinkedPOS.GetForeignCurrencies(ref currencies) != enReturnCode.Success || currencies == null)
            {
                return;
            }

            int row = tblFxPaymentMethods.GetRow(btnLocalCurrency) + 1;
            foreach (VMAccountingFX currency in currencies.Values)
            {
                if (row >= tblFxPaymentMethods.RowCount - 1 || currency == null || currency.CurrencyExchangeRate <= decimal.Zero)
                {
                    continue;
                }

                ButtonFlat btnCurrency = new ButtonFlat
                {
                    _ButtonType = enButtonType.Primary,
                    _TranslationEnabled = false,
                    Dock = DockStyle.Fill,
                    Font = btnLocalCurrency.Font,
                    Margin = new Padding(0),
                    Text = $"{currency.CurrencyISOFK} ({currency.CurrencySymbol})",
                    Tag = currency
                };
                btnCurrency.Click += btnFxCurrency_Click;
                tblFxPaymentMethods.Controls.Add(btnCurrency, 0, row++);
            }
        }

        private void ShowFxPayments()
        {
            lblFxNumScreen.Text = m_FxNumScreen;

            dgvFxPayments.Rows.Clear();
            foreach (VMPaymentInfo payment in m_FxPayments)
            {
                decimal rate = m_FxRates.ContainsKey(payment) ? m_FxRates[payment] : decimal.One;
                int index = dgvFxPayments.Rows.Add(payment.CardOrBankOrVoucherName, FormatAmount(payment.DueAmount / rate),
                    FormatAmount(payment.InstrumentAmount), FormatAmount(payment.SettledAmount + payment.BalAmount));
                dgvFxPayments.Rows[index].Height = ROW_HEIGHT;
            }

            lblFxTotalValue.Text = FormatAmount(m_FxPayments.Sum(p => p.SettledAmount + p.BalAmount));
            lblFxBalanceValue.Text = FormatAmount(m_FxPayments.Sum(p => p.BalAmount));
            lblFxDueValue.Text = FormatAmount(Math.Max(TotalAmount - PaidAmount(m_FxPayments), decimal.Zero));
        }

        private void FxKey(string _Key)
        {
            m_FxNumScreen = AppendKey(m_FxNumScreen, _Key);
            lblFxNumScreen.Text = m_FxNumScreen;
        }

        /// <summary>
        /// Takes the amount entered as cash in the button's currency (the local one when it has
        /// none), worth that amount times its exchange rate.
        /// </summary>
        private void btnFxCurrency_Click(object sender, EventArgs e)
        {
            VMAccountingFX currency = (sender as Control)?.Tag as VMAccountingFX;
            decimal rate = currency?.CurrencyExchangeRate ?? decimal.One;
            string currencyName = currency?.CurrencyISOFK ?? (sender as Control)?.Text;

            decimal amount = ParseAmount(m_FxNumScreen);
            VMPaymentInfo payment = AddPayment(m_FxPayments, enPaymentMode.Cash, Math.Round(amount * rate, CLocale.DigitsAfterDecimalInAmount), amount, currencyName);
            if (payment != null)
            {
                m_FxRates[payment] = rate;
            }
            m_FxNumScreen = "0";
            ShowFxPayments();
        }

        private void btnFx0_Click(object sender, EventArgs e) { FxKey("0"); }
        private void btnFx00_Click(object sender, EventArgs e) { FxKey("00"); }
        private void btnFx1_Click(object sender, EventArgs e) { FxKey("1"); }
        private void btnFx2_Click(object sender, EventArgs e) { FxKey("2"); }
        private void btnFx3_Click(object sender, EventArgs e) { FxKey("3"); }
        private void btnFx4_Click(object sender, EventArgs e) { FxKey("4"); }
        private void btnFx5_Click(object sender, EventArgs e) { FxKey("5"); }
        private void btnFx6_Click(object sender, EventArgs e) { FxKey("6"); }
        private void btnFx7_Click(object sender, EventArgs e) { FxKey("7"); }
        private void btnFx8_Click(object sender, EventArgs e) { FxKey("8"); }
        private void btnFx9_Click(object sender, EventArgs e) { FxKey("9"); }
        private void btnFxDot_Click(object sender, EventArgs e) { FxKey("."); }

        private void btnFxClearNormal_Click(object sender, EventArgs e)
        {
            m_FxNumScreen = "0";
            m_FxPayments.Clear();
            m_FxRates.Clear();
            ShowFxPayments();
        }

        private void btnFxCancelNormal_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnFxCompleteNormal_Click(object sender, EventArgs e)
        {
            CompletePayment(m_FxPayments);
        }

        #endregion
    }
}
