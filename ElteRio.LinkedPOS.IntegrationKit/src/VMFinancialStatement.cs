#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The figures of a financial statement over a current and a previous period: its lines (one
    /// per account, or per kind of cash movement) and its totals.
    /// </summary>
    public class VMFinancialStatement
    {
        /// <summary>
        /// Section, AccountCode, AccountName, Current, Previous.
        /// </summary>
        public DataTable Lines { get; set; }

        public decimal CurrentRevenue { get; set; }
        public decimal PreviousRevenue { get; set; }
        public decimal CurrentExpenses { get; set; }
        public decimal PreviousExpenses { get; set; }
        public decimal CurrentNetIncome { get; set; }
        public decimal PreviousNetIncome { get; set; }

        public decimal CurrentAssets { get; set; }
        public decimal PreviousAssets { get; set; }
        public decimal CurrentLiabilities { get; set; }
        public decimal PreviousLiabilities { get; set; }
        public decimal CurrentEquity { get; set; }
        public decimal PreviousEquity { get; set; }

        public decimal CurrentOpeningCash { get; set; }
        public decimal PreviousOpeningCash { get; set; }
        public decimal CurrentCashIn { get; set; }
        public decimal PreviousCashIn { get; set; }
        public decimal CurrentCashOut { get; set; }
        public decimal PreviousCashOut { get; set; }
        public decimal CurrentClosingCash { get; set; }
        public decimal PreviousClosingCash { get; set; }
    }
}
