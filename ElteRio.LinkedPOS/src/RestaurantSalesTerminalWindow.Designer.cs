namespace ElteRio.LinkedPOS
{
    partial class RestaurantSalesTerminalWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabFloors = new System.Windows.Forms.TabControl();
            this.pnlOrder = new System.Windows.Forms.Panel();
            this.ctrlOrderGrid = new ElteRio.LinkedPOS.RestuOrderGrid();
            this.lblTable = new ElteRio.Windows.Heading1();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnPay = new ElteRio.Windows.ButtonFlat();
            this.btnClose = new ElteRio.Windows.ButtonFlat();
            this.ctrlMenu = new ElteRio.LinkedPOS.RestaurantSaleOrderMenuControl4();
            this.tblMain.SuspendLayout();
            this.pnlOrder.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblMain.Controls.Add(this.tabFloors, 0, 0);
            this.tblMain.Controls.Add(this.pnlOrder, 1, 0);
            this.tblMain.Controls.Add(this.ctrlMenu, 2, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(1200, 700);
            this.tblMain.TabIndex = 0;
            // 
            // tabFloors
            // 
            this.tabFloors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFloors.Name = "tabFloors";
            this.tabFloors.SelectedIndex = 0;
            this.tabFloors.TabIndex = 0;
            // 
            // pnlOrder
            // 
            this.pnlOrder.Controls.Add(this.ctrlOrderGrid);
            this.pnlOrder.Controls.Add(this.pnlButtons);
            this.pnlOrder.Controls.Add(this.lblTable);
            this.pnlOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOrder.Name = "pnlOrder";
            this.pnlOrder.TabIndex = 1;
            // 
            // ctrlOrderGrid
            // 
            this.ctrlOrderGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlOrderGrid.Name = "ctrlOrderGrid";
            this.ctrlOrderGrid.TabIndex = 1;
            this.ctrlOrderGrid.OnRestuOrderChanged += new System.Action(this.ctrlOrderGrid_OnRestuOrderChanged);
            this.ctrlOrderGrid.OnRestuOrderReset += new System.Action(this.ctrlOrderGrid_OnRestuOrderChanged);
            // 
            // lblTable
            // 
            this.lblTable._TranslationEnabled = false;
            this.lblTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(354, 30);
            this.lblTable.TabIndex = 0;
            this.lblTable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.lblTotal);
            this.pnlButtons.Controls.Add(this.btnPay);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(354, 100);
            this.pnlButtons.TabIndex = 2;
            // 
            // lblTotal
            // 
            this.lblTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(354, 40);
            this.lblTotal.TabIndex = 0;
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnPay
            // 
            this.btnPay._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnPay.Location = new System.Drawing.Point(10, 50);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new System.Drawing.Size(160, 45);
            this.btnPay.TabIndex = 1;
            this.btnPay.Text = "PAY";
            this.btnPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // btnClose
            // 
            this.btnClose._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnClose.Location = new System.Drawing.Point(180, 50);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(160, 45);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "CLOSE";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ctrlMenu
            // 
            this.ctrlMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlMenu.Name = "ctrlMenu";
            this.ctrlMenu.TabIndex = 2;
            this.ctrlMenu._OnMenuItemClick += new System.EventHandler(this.ctrlMenu__OnMenuItemClick);
            // 
            // RestaurantSalesTerminalWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 700);
            this.Controls.Add(this.tblMain);
            this.Name = "RestaurantSalesTerminalWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RESTAURANT_SALES_TERMINAL";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RestaurantSalesTerminalWindow_Load);
            this.tblMain.ResumeLayout(false);
            this.pnlOrder.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TabControl tabFloors;
        private System.Windows.Forms.Panel pnlOrder;
        private ElteRio.LinkedPOS.RestuOrderGrid ctrlOrderGrid;
        private ElteRio.Windows.Heading1 lblTable;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lblTotal;
        private ElteRio.Windows.ButtonFlat btnPay;
        private ElteRio.Windows.ButtonFlat btnClose;
        private ElteRio.LinkedPOS.RestaurantSaleOrderMenuControl4 ctrlMenu;
    }
}
