namespace ElteRio.LinkedPOS
{
    partial class TransferTable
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
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.ctrlTabFloors = new ElteRio.Windows.TabControlEx();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
            this.lblHeading.Location = new System.Drawing.Point(0, 0);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(800, 30);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "TRANSFER_TABLE";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ctrlTabFloors
            // 
            this.ctrlTabFloors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlTabFloors.Location = new System.Drawing.Point(0, 30);
            this.ctrlTabFloors.Margin = new System.Windows.Forms.Padding(0);
            this.ctrlTabFloors.Name = "ctrlTabFloors";
            this.ctrlTabFloors.SelectedIndex = 0;
            this.ctrlTabFloors.Size = new System.Drawing.Size(800, 370);
            this.ctrlTabFloors.TabIndex = 1;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 400);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new System.Windows.Forms.Padding(5);
            this.pnlButtons.Size = new System.Drawing.Size(800, 50);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(675, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 40);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TransferTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ctrlTabFloors);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.lblHeading);
            this.Name = "TransferTable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TRANSFER_TABLE";
            this.Load += new System.EventHandler(this.TransferTable_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ElteRio.Windows.Heading1 lblHeading;
        private ElteRio.Windows.TabControlEx ctrlTabFloors;
        private System.Windows.Forms.Panel pnlButtons;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
