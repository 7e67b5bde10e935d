#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Barcoder;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;
using FastReport;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Barcode labels of many items at once: the items are listed with the number of labels of
    /// each, which the user enters; Print prints that many labels of each item (its name, the
    /// barcode of its code, its code and its price) on the label printer.
    /// </summary>
    public partial class PrintBulkBarcodeDialog : ThemedForm
    {
        public PrintBulkBarcodeDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void PrintBulkBarcodeDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("PRINT_BARCODES", "Print Barcodes");
            lblHeading.Text = Text;
            colItemCode.HeaderText = CLocale.GetTextByName("ITEM_CODE", "Item Code");
            colItemName.HeaderText = CLocale.GetTextByName("ITEM_NAME", "Item Name");
            colSellingPrice.HeaderText = CLocale.GetTextByName("SELLING_PRICE", "Selling Price");
            colLabels.HeaderText = CLocale.GetTextByName("LABELS", "Labels");
            btnPrint.Text = CLocale.GetTextByName("PRINT", "Print");
            btnClose.Text = CLocale.GetTextByName("CLOSE", "Close");

            DataTable items = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetItemsList(new List<int> { CAppConfig.OfficeId }, ref items, null, false);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            DataTable table = new DataTable();
            table.Columns.Add("ItemCode", typeof(string));
            table.Columns.Add("ItemName", typeof(string));
            table.Columns.Add("SellingPricePerUnit", typeof(decimal));
            table.Columns.Add("Labels", typeof(int));
            foreach (DataRow item in items.Rows.Cast<DataRow>().OrderBy(r => Convert.ToString(r["ItemName"])))
            {
                table.Rows.Add(item["ItemCode"], item["ItemName"], (item["SellingPricePerUnit"] == DBNull.Value) ? 0m : Convert.ToDecimal(item["SellingPricePerUnit"]), 0);
            }
            dgvItems.DataSource = table;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            dgvItems.EndEdit();
            DataTable labels = new DataTable("BarcodeLabels");
            labels.Columns.Add("ItemCode", typeof(string));
            labels.Columns.Add("ItemName", typeof(string));
            labels.Columns.Add("Price", typeof(string));
            labels.Columns.Add("BarcodeImage", typeof(byte[]));
            foreach (DataRow item in ((DataTable)dgvItems.DataSource).Rows.Cast<DataRow>().Where(r => (r["Labels"] != DBNull.Value) && ((int)r["Labels"] > 0)))
            {
                string itemCode = Convert.ToString(item["ItemCode"]);
                if (string.IsNullOrWhiteSpace(itemCode))
                {
                    Msg.Err(string.Format(CLocale.GetTextByName("ERR_ITEM_HAS_NO_CODE", "{0} has no item code to print as a barcode."), item["ItemName"]), this);
                    return;
                }
                byte[] barcode = BarcodeUtility.CreateBarcodeImage(itemCode, 300, 100);
                for (int i = 0; i < (int)item["Labels"]; i++)
                {
                    labels.Rows.Add(itemCode, item["ItemName"], ((decimal)item["SellingPricePerUnit"]).ToString("N" + CLocale.DigitsAfterDecimalInAmount), barcode);
                }
            }
            if (labels.Rows.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_NO_LABELS_TO_PRINT", "Enter the number of labels of at least one item."), this);
                return;
            }

            try
            {
                using (Report report = new Report())
                {
                    report.Load(Path.Combine(CUtility.ApplicationDirectory.FullName, "Reports", "BarcodeLabels.frx"));
                    report.RegisterData(labels, "BarcodeLabels");
                    report.SetParameterValue("lblPrintedOn", CLocale.FormatDate(CDT.GetCurrentDateTime()));
                    report.PrintSettings.ShowDialog = false;
                    report.Print();
                }
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                Msg.Err(CLocale.GetTextByName("ERR_PRINTING_FAILED", "The labels could not be printed."), this);
                return;
            }
            Msg.Info(string.Format(CLocale.GetTextByName("INFO_LABELS_PRINTED", "{0} labels are printed."), labels.Rows.Count), this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
