namespace ElteRio.LinkedPOS
{
    partial class PropertyFrontDeskWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.fldUnit = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldGuestName = new ElteRio.Windows.TextBoxField();
            this.fldCheckInDate = new ElteRio.Windows.DateTimeField();
            this.fldNights = new ElteRio.Windows.NumericFieldOSK();
            this.fldService = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.fldQuantity = new ElteRio.Windows.NumericFieldOSK();
            this.fldRoomCharge = new ElteRio.Windows.TextBoxField();
            this.fldRoomTax = new ElteRio.Windows.TextBoxField();
            this.fldServicesTotal = new ElteRio.Windows.TextBoxField();
            this.fldServicesTax = new ElteRio.Windows.TextBoxField();
            this.fldGrandTotal = new ElteRio.Windows.TextBoxField();
            this.fldAmountPaid = new ElteRio.Windows.NumericFieldOSK();
            this.gvServices = new System.Windows.Forms.DataGridView();
            this.colService = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddService = new ElteRio.Windows.ButtonFlat();
            this.btnCalculate = new ElteRio.Windows.ButtonFlat();
            this.btnCheckIn = new ElteRio.Windows.ButtonFlat();
            this.btnClose = new ElteRio.Windows.ButtonFlat();
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(760, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "PROPERTY_FRONT_DESK";
            // 
            // fldUnit
            // 
            this.fldUnit._LabelText = "ROOM";
            this.fldUnit.Location = new System.Drawing.Point(12, 52);
            this.fldUnit.Name = "fldUnit";
            this.fldUnit.Size = new System.Drawing.Size(300, 44);
            this.fldUnit.TabIndex = 1;
            // 
            // fldGuestName
            // 
            this.fldGuestName._LabelText = "GUEST_NAME";
            this.fldGuestName._Mandatory = true;
            this.fldGuestName.Location = new System.Drawing.Point(12, 102);
            this.fldGuestName.Name = "fldGuestName";
            this.fldGuestName.Size = new System.Drawing.Size(300, 44);
            this.fldGuestName.TabIndex = 2;
            // 
            // fldCheckInDate
            // 
            this.fldCheckInDate._LabelText = "CHECK_IN_DATE";
            this.fldCheckInDate.Location = new System.Drawing.Point(12, 152);
            this.fldCheckInDate.Name = "fldCheckInDate";
            this.fldCheckInDate.Size = new System.Drawing.Size(300, 44);
            this.fldCheckInDate.TabIndex = 3;
            // 
            // fldNights
            // 
            this.fldNights._DecimalPlaces = 0;
            this.fldNights._LabelText = "NIGHTS";
            this.fldNights._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldNights.Location = new System.Drawing.Point(12, 202);
            this.fldNights.Name = "fldNights";
            this.fldNights.Size = new System.Drawing.Size(180, 44);
            this.fldNights.TabIndex = 4;
            // 
            // fldService
            // 
            this.fldService._LabelText = "ROOM_SERVICE";
            this.fldService.Location = new System.Drawing.Point(12, 262);
            this.fldService.Name = "fldService";
            this.fldService.Size = new System.Drawing.Size(300, 44);
            this.fldService.TabIndex = 5;
            // 
            // fldQuantity
            // 
            this.fldQuantity._DecimalPlaces = 2;
            this.fldQuantity._LabelText = "QUANTITY";
            this.fldQuantity._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldQuantity.Location = new System.Drawing.Point(12, 312);
            this.fldQuantity.Name = "fldQuantity";
            this.fldQuantity.Size = new System.Drawing.Size(180, 44);
            this.fldQuantity.TabIndex = 6;
            // 
            // fldRoomCharge
            // 
            this.fldRoomCharge._LabelText = "ROOM_CHARGE";
            this.fldRoomCharge._ReadOnly = true;
            this.fldRoomCharge.Location = new System.Drawing.Point(328, 262);
            this.fldRoomCharge.Name = "fldRoomCharge";
            this.fldRoomCharge.Size = new System.Drawing.Size(205, 44);
            this.fldRoomCharge.TabIndex = 7;
            // 
            // fldRoomTax
            // 
            this.fldRoomTax._LabelText = "ROOM_TAX";
            this.fldRoomTax._ReadOnly = true;
            this.fldRoomTax.Location = new System.Drawing.Point(543, 262);
            this.fldRoomTax.Name = "fldRoomTax";
            this.fldRoomTax.Size = new System.Drawing.Size(205, 44);
            this.fldRoomTax.TabIndex = 8;
            // 
            // fldServicesTotal
            // 
            this.fldServicesTotal._LabelText = "SERVICES";
            this.fldServicesTotal._ReadOnly = true;
            this.fldServicesTotal.Location = new System.Drawing.Point(328, 312);
            this.fldServicesTotal.Name = "fldServicesTotal";
            this.fldServicesTotal.Size = new System.Drawing.Size(205, 44);
            this.fldServicesTotal.TabIndex = 9;
            // 
            // fldServicesTax
            // 
            this.fldServicesTax._LabelText = "SERVICES_TAX";
            this.fldServicesTax._ReadOnly = true;
            this.fldServicesTax.Location = new System.Drawing.Point(543, 312);
            this.fldServicesTax.Name = "fldServicesTax";
            this.fldServicesTax.Size = new System.Drawing.Size(205, 44);
            this.fldServicesTax.TabIndex = 10;
            // 
            // fldGrandTotal
            // 
            this.fldGrandTotal._LabelText = "TOTAL";
            this.fldGrandTotal._ReadOnly = true;
            this.fldGrandTotal.Location = new System.Drawing.Point(328, 362);
            this.fldGrandTotal.Name = "fldGrandTotal";
            this.fldGrandTotal.Size = new System.Drawing.Size(205, 44);
            this.fldGrandTotal.TabIndex = 11;
            // 
            // fldAmountPaid
            // 
            this.fldAmountPaid._DecimalPlaces = 2;
            this.fldAmountPaid._LabelText = "AMOUNT_PAID";
            this.fldAmountPaid._Mandatory = true;
            this.fldAmountPaid._MinimumValue = new decimal(new int[] {0, 0, 0, 0});
            this.fldAmountPaid.Location = new System.Drawing.Point(543, 362);
            this.fldAmountPaid.Name = "fldAmountPaid";
            this.fldAmountPaid.Size = new System.Drawing.Size(205, 44);
            this.fldAmountPaid.TabIndex = 12;
            // 
            // gvServices
            // 
            this.gvServices.AllowUserToAddRows = false;
            this.gvServices.AllowUserToDeleteRows = false;
            this.gvServices.BackgroundColor = System.Drawing.Color.White;
            this.gvServices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colService,
            this.colQuantity,
            this.colPrice,
            this.colTotal,
            this.colTax});
            this.gvServices.Location = new System.Drawing.Point(328, 52);
            this.gvServices.Name = "gvServices";
            this.gvServices.ReadOnly = true;
            this.gvServices.RowHeadersVisible = false;
            this.gvServices.Size = new System.Drawing.Size(420, 200);
            this.gvServices.TabIndex = 13;
            // 
            // colService
            // 
            this.colService.HeaderText = "ROOM_SERVICE";
            this.colService.Name = "colService";
            this.colService.Width = 160;
            // 
            // colQuantity
            // 
            this.colQuantity.HeaderText = "QUANTITY";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Width = 60;
            // 
            // colPrice
            // 
            this.colPrice.HeaderText = "PRICE";
            this.colPrice.Name = "colPrice";
            this.colPrice.Width = 60;
            // 
            // colTotal
            // 
            this.colTotal.HeaderText = "TOTAL";
            this.colTotal.Name = "colTotal";
            this.colTotal.Width = 70;
            // 
            // colTax
            // 
            this.colTax.HeaderText = "TAX";
            this.colTax.Name = "colTax";
            this.colTax.Width = 60;
            // 
            // btnAddService
            // 
            this.btnAddService._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btnAddService.Location = new System.Drawing.Point(202, 318);
            this.btnAddService.Name = "btnAddService";
            this.btnAddService.Size = new System.Drawing.Size(110, 38);
            this.btnAddService.TabIndex = 14;
            this.btnAddService.Text = "ADD";
            this.btnAddService.Click += new System.EventHandler(this.btnAddService_Click);
            // 
            // btnCalculate
            // 
            this.btnCalculate._ButtonType = ElteRio.Windows.enButtonType.Default;
            this.btnCalculate.Location = new System.Drawing.Point(392, 420);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(110, 40);
            this.btnCalculate.TabIndex = 15;
            this.btnCalculate.Text = "CALCULATE";
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // btnCheckIn
            // 
            this.btnCheckIn._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnCheckIn.Location = new System.Drawing.Point(514, 420);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(110, 40);
            this.btnCheckIn.TabIndex = 16;
            this.btnCheckIn.Text = "CHECK_IN";
            this.btnCheckIn.Click += new System.EventHandler(this.btnCheckIn_Click);
            // 
            // btnClose
            // 
            this.btnClose._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnClose.Location = new System.Drawing.Point(636, 420);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 40);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = "CLOSE";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PropertyFrontDeskWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(760, 472);
            this.Controls.Add(this.lblHeading);
            this.Controls.Add(this.fldUnit);
            this.Controls.Add(this.fldGuestName);
            this.Controls.Add(this.fldCheckInDate);
            this.Controls.Add(this.fldNights);
            this.Controls.Add(this.fldService);
            this.Controls.Add(this.fldQuantity);
            this.Controls.Add(this.btnAddService);
            this.Controls.Add(this.fldRoomCharge);
            this.Controls.Add(this.fldRoomTax);
            this.Controls.Add(this.fldServicesTotal);
            this.Controls.Add(this.fldServicesTax);
            this.Controls.Add(this.fldGrandTotal);
            this.Controls.Add(this.fldAmountPaid);
            this.Controls.Add(this.gvServices);
            this.Controls.Add(this.btnCalculate);
            this.Controls.Add(this.btnCheckIn);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertyFrontDeskWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PROPERTY_FRONT_DESK";
            this.Load += new System.EventHandler(this.PropertyFrontDeskWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.ComboBoxInt32ValueField fldUnit;
        private ElteRio.Windows.TextBoxField fldGuestName;
        private ElteRio.Windows.DateTimeField fldCheckInDate;
        private ElteRio.Windows.NumericFieldOSK fldNights;
        private ElteRio.Windows.ComboBoxInt32ValueField fldService;
        private ElteRio.Windows.NumericFieldOSK fldQuantity;
        private ElteRio.Windows.TextBoxField fldRoomCharge;
        private ElteRio.Windows.TextBoxField fldRoomTax;
        private ElteRio.Windows.TextBoxField fldServicesTotal;
        private ElteRio.Windows.TextBoxField fldServicesTax;
        private ElteRio.Windows.TextBoxField fldGrandTotal;
        private ElteRio.Windows.NumericFieldOSK fldAmountPaid;
        private System.Windows.Forms.DataGridView gvServices;
        private System.Windows.Forms.DataGridViewTextBoxColumn colService;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTax;
        private ElteRio.Windows.ButtonFlat btnAddService;
        private ElteRio.Windows.ButtonFlat btnCalculate;
        private ElteRio.Windows.ButtonFlat btnCheckIn;
        private ElteRio.Windows.ButtonFlat btnClose;
    }
}
