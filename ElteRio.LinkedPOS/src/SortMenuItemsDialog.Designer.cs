namespace ElteRio.LinkedPOS
{
    partial class SortMenuItemsDialog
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
            this.lstMenuItems = new System.Windows.Forms.ListBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnMoveUp = new ElteRio.Windows.ButtonFlat();
            this.btnMoveDown = new ElteRio.Windows.ButtonFlat();
            this.btnOK = new ElteRio.Windows.ButtonFlat();
            this.btnCancel = new ElteRio.Windows.ButtonFlat();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstMenuItems
            // 
            this.lstMenuItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMenuItems.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lstMenuItems.IntegralHeight = false;
            this.lstMenuItems.Location = new System.Drawing.Point(0, 0);
            this.lstMenuItems.Name = "lstMenuItems";
            this.lstMenuItems.Size = new System.Drawing.Size(300, 350);
            this.lstMenuItems.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnMoveUp);
            this.pnlButtons.Controls.Add(this.btnMoveDown);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(300, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(130, 350);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnMoveUp
            // 
            this.btnMoveUp._ButtonType = ElteRio.Windows.enButtonType.Secondary;
            this.btnMoveUp.Location = new System.Drawing.Point(10, 10);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(110, 40);
            this.btnMoveUp.TabIndex = 0;
            this.btnMoveUp.Text = "MOVE_UP";
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown._ButtonType = ElteRio.Windows.enButtonType.Secondary;
            this.btnMoveDown.Location = new System.Drawing.Point(10, 55);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(110, 40);
            this.btnMoveDown.TabIndex = 1;
            this.btnMoveDown.Text = "MOVE_DOWN";
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // btnOK
            // 
            this.btnOK._ButtonType = ElteRio.Windows.enButtonType.Primary;
            this.btnOK.Location = new System.Drawing.Point(10, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 40);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel._ButtonType = ElteRio.Windows.enButtonType.WarningInverted;
            this.btnCancel.Location = new System.Drawing.Point(10, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 40);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SortMenuItemsDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 350);
            this.Controls.Add(this.lstMenuItems);
            this.Controls.Add(this.pnlButtons);
            this.Name = "SortMenuItemsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SORT_MENU_ITEMS";
            this.Load += new System.EventHandler(this.SortMenuItemsDialog_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstMenuItems;
        private System.Windows.Forms.Panel pnlButtons;
        private ElteRio.Windows.ButtonFlat btnMoveUp;
        private ElteRio.Windows.ButtonFlat btnMoveDown;
        private ElteRio.Windows.ButtonFlat btnOK;
        private ElteRio.Windows.ButtonFlat btnCancel;
    }
}
