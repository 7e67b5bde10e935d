namespace ElteRio.LinkedPOS.WhiteLabel
{
    partial class UserAuthenticationDialogBase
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserAuthenticationDialogBase));
			this.tblMain = new ElteRio.Windows.TableLayoutPanelEx(this.components);
			this.pbLogo = new System.Windows.Forms.PictureBox();
			this.pnlRight = new ElteRio.Windows.PanelEx();
			this.tblRight = new ElteRio.Windows.TableLayoutPanelEx(this.components);
			this.lblHeading = new ElteRio.Windows.Heading1();
			this.fldSignInId = new ElteRio.Windows.TextBoxField();
			this.tblButtons = new ElteRio.Windows.TableLayoutPanelEx(this.components);
			this.btnSignIn = new ElteRio.Windows.ButtonEx();
			this.btnCancel = new ElteRio.Windows.ButtonEx();
			this.fldPassword = new ElteRio.Windows.PasswordField();
			this.tblOtherSignInOptions = new System.Windows.Forms.TableLayoutPanel();
			this.lblOnline = new System.Windows.Forms.LinkLabel();
			this.linkPin = new System.Windows.Forms.LinkLabel();
			this.btnPin = new System.Windows.Forms.Button();
			this.btnSigninOnline = new System.Windows.Forms.Button();
			this.lblFace = new System.Windows.Forms.LinkLabel();
			this.btnFace = new System.Windows.Forms.Button();
			this.btnFinger = new System.Windows.Forms.Button();
			this.lblFinger = new System.Windows.Forms.LinkLabel();
			this.btnMSC = new System.Windows.Forms.Button();
			this.lblMSC = new System.Windows.Forms.LinkLabel();
			this.timerHighlighter = new System.Windows.Forms.Timer(this.components);
			this.tblMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
			this.pnlRight.SuspendLayout();
			this.tblRight.SuspendLayout();
			this.tblButtons.SuspendLayout();
			this.tblOtherSignInOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblMain
			// 
			this.tblMain.ColumnCount = 2;
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
			this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Controls.Add(this.pbLogo, 0, 0);
			this.tblMain.Controls.Add(this.pnlRight, 1, 0);
			this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblMain.Location = new System.Drawing.Point(1, 24);
			this.tblMain.Margin = new System.Windows.Forms.Padding(0);
			this.tblMain.Name = "tblMain";
			this.tblMain.RowCount = 1;
			this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblMain.Size = new System.Drawing.Size(523, 315);
			this.tblMain.TabIndex = 0;
			// 
			// pbLogo
			// 
			this.pbLogo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pbLogo.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.logo_vertical;
			this.pbLogo.Location = new System.Drawing.Point(1, 1);
			this.pbLogo.Margin = new System.Windows.Forms.Padding(1);
			this.pbLogo.Name = "pbLogo";
			this.pbLogo.Size = new System.Drawing.Size(166, 313);
			this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbLogo.TabIndex = 0;
			this.pbLogo.TabStop = false;
			// 
			// pnlRight
			// 
			this.pnlRight.Controls.Add(this.tblRight);
			this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlRight.Location = new System.Drawing.Point(168, 1);
			this.pnlRight.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
			this.pnlRight.Name = "pnlRight";
			this.pnlRight.Padding = new System.Windows.Forms.Padding(15, 10, 15, 10);
			this.pnlRight.Size = new System.Drawing.Size(355, 314);
			this.pnlRight.TabIndex = 0;
			// 
			// tblRight
			// 
			this.tblRight.ColumnCount = 1;
			this.tblRight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblRight.Controls.Add(this.lblHeading, 0, 1);
			this.tblRight.Controls.Add(this.fldSignInId, 0, 2);
			this.tblRight.Controls.Add(this.tblButtons, 0, 4);
			this.tblRight.Controls.Add(this.fldPassword, 0, 3);
			this.tblRight.Controls.Add(this.tblOtherSignInOptions, 0, 6);
			this.tblRight.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblRight.Location = new System.Drawing.Point(15, 11);
			this.tblRight.Margin = new System.Windows.Forms.Padding(0);
			this.tblRight.Name = "tblRight";
			this.tblRight.RowCount = 7;
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tblRight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblRight.Size = new System.Drawing.Size(325, 293);
			this.tblRight.TabIndex = 0;
			// 
			// lblHeading
			// 
			this.lblHeading.BackColor = System.Drawing.Color.White;
			this.lblHeading.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
			this.lblHeading.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblHeading.Location = new System.Drawing.Point(3, 24);
			this.lblHeading.Margin = new System.Windows.Forms.Padding(3);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Size = new System.Drawing.Size(319, 34);
			this.lblHeading.TabIndex = 6;
			this.lblHeading.Text = "SIGN_IN";
			this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// fldSignInId
			// 
			this.fldSignInId._AllowedCahracters = "";
			this.fldSignInId._BorderBottom = false;
			this.fldSignInId._LabelText = "SIGN_IN_ID";
			this.fldSignInId._Mandatory = true;
			this.fldSignInId._NotAllowedCahracters = "";
			this.fldSignInId._ReadOnly = false;
			this.fldSignInId._Value = "";
			this.fldSignInId._ValueForeColor = System.Drawing.SystemColors.ControlText;
			this.fldSignInId._ValueMaxLength = 100;
			this.fldSignInId._ValueMinLength = 1;
			this.fldSignInId._ValueType = ElteRio.Windows.enTextBoxContentType.AllPrintableCharacters;
			this.fldSignInId.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.fldSignInId.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fldSignInId.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fldSignInId.IsInputTranslateable = true;
			this.fldSignInId.Location = new System.Drawing.Point(0, 61);
			this.fldSignInId.Margin = new System.Windows.Forms.Padding(0);
			this.fldSignInId.Name = "fldSignInId";
			this.fldSignInId.Size = new System.Drawing.Size(325, 44);
			this.fldSignInId.TabIndex = 0;
			// 
			// tblButtons
			// 
			this.tblButtons.ColumnCount = 4;
			this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
			this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
			this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tblButtons.Controls.Add(this.btnSignIn, 1, 0);
			this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
			this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblButtons.Location = new System.Drawing.Point(0, 171);
			this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
			this.tblButtons.Name = "tblButtons";
			this.tblButtons.RowCount = 1;
			this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblButtons.Size = new System.Drawing.Size(325, 40);
			this.tblButtons.TabIndex = 3;
			// 
			// btnSignIn
			// 
			this.btnSignIn.BackColor = System.Drawing.Color.Transparent;
			this.btnSignIn.DisplayText = "";
			this.btnSignIn.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSignIn.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.btnSignIn.Location = new System.Drawing.Point(48, 3);
			this.btnSignIn.Name = "btnSignIn";
			this.btnSignIn.Size = new System.Drawing.Size(111, 34);
			this.btnSignIn.TabIndex = 0;
			this.btnSignIn.Text = "SIGN_IN";
			this.btnSignIn.UseVisualStyleBackColor = false;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.DisplayText = "";
			this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.btnCancel.Location = new System.Drawing.Point(165, 3);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(111, 34);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "CANCEL";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// fldPassword
			// 
			this.fldPassword._AllowedCahracters = "";
			this.fldPassword._LabelText = "PASSWORD";
			this.fldPassword._Mandatory = true;
			this.fldPassword._NotAllowedCahracters = "";
			this.fldPassword._ReadOnly = false;
			this.fldPassword._Value = "";
			this.fldPassword._ValueForeColor = System.Drawing.SystemColors.ControlText;
			this.fldPassword._ValueMaxLength = 100;
			this.fldPassword._ValueMinLength = 1;
			this.fldPassword._ValueType = ElteRio.Windows.enTextBoxContentType.AllPrintableCharacters;
			this.fldPassword.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.fldPassword.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fldPassword.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fldPassword.IsInputTranslateable = true;
			this.fldPassword.Location = new System.Drawing.Point(0, 116);
			this.fldPassword.Margin = new System.Windows.Forms.Padding(0);
			this.fldPassword.Name = "fldPassword";
			this.fldPassword.Size = new System.Drawing.Size(325, 44);
			this.fldPassword.TabIndex = 1;
			// 
			// tblOtherSignInOptions
			// 
			this.tblOtherSignInOptions.ColumnCount = 5;
			this.tblOtherSignInOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblOtherSignInOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblOtherSignInOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblOtherSignInOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblOtherSignInOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tblOtherSignInOptions.Controls.Add(this.lblOnline, 4, 1);
			this.tblOtherSignInOptions.Controls.Add(this.linkPin, 0, 1);
			this.tblOtherSignInOptions.Controls.Add(this.btnPin, 0, 0);
			this.tblOtherSignInOptions.Controls.Add(this.btnSigninOnline, 4, 0);
			this.tblOtherSignInOptions.Controls.Add(this.lblFace, 3, 1);
			this.tblOtherSignInOptions.Controls.Add(this.btnFace, 3, 0);
			this.tblOtherSignInOptions.Controls.Add(this.btnFinger, 2, 0);
			this.tblOtherSignInOptions.Controls.Add(this.lblFinger, 2, 1);
			this.tblOtherSignInOptions.Controls.Add(this.btnMSC, 1, 0);
			this.tblOtherSignInOptions.Controls.Add(this.lblMSC, 1, 1);
			this.tblOtherSignInOptions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tblOtherSignInOptions.Location = new System.Drawing.Point(0, 232);
			this.tblOtherSignInOptions.Margin = new System.Windows.Forms.Padding(0);
			this.tblOtherSignInOptions.Name = "tblOtherSignInOptions";
			this.tblOtherSignInOptions.RowCount = 2;
			this.tblOtherSignInOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tblOtherSignInOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tblOtherSignInOptions.Size = new System.Drawing.Size(325, 61);
			this.tblOtherSignInOptions.TabIndex = 10;
			// 
			// lblOnline
			// 
			this.lblOnline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblOnline.Location = new System.Drawing.Point(261, 42);
			this.lblOnline.Margin = new System.Windows.Forms.Padding(1);
			this.lblOnline.Name = "lblOnline";
			this.lblOnline.Size = new System.Drawing.Size(63, 18);
			this.lblOnline.TabIndex = 1;
			this.lblOnline.TabStop = true;
			this.lblOnline.Text = "ONLINE";
			this.lblOnline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// linkPin
			// 
			this.linkPin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.linkPin.Enabled = false;
			this.linkPin.Location = new System.Drawing.Point(1, 42);
			this.linkPin.Margin = new System.Windows.Forms.Padding(1);
			this.linkPin.Name = "linkPin";
			this.linkPin.Size = new System.Drawing.Size(63, 18);
			this.linkPin.TabIndex = 0;
			this.linkPin.TabStop = true;
			this.linkPin.Text = "PIN";
			this.linkPin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPin
			// 
			this.btnPin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnPin.Enabled = false;
			this.btnPin.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnPin.FlatAppearance.BorderSize = 0;
			this.btnPin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPin.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.pin_32x32;
			this.btnPin.Location = new System.Drawing.Point(1, 1);
			this.btnPin.Margin = new System.Windows.Forms.Padding(1);
			this.btnPin.Name = "btnPin";
			this.btnPin.Size = new System.Drawing.Size(63, 39);
			this.btnPin.TabIndex = 0;
			this.btnPin.UseVisualStyleBackColor = true;
			// 
			// btnSigninOnline
			// 
			this.btnSigninOnline.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSigninOnline.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnSigninOnline.FlatAppearance.BorderSize = 0;
			this.btnSigninOnline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSigninOnline.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.online_32x32;
			this.btnSigninOnline.Location = new System.Drawing.Point(260, 0);
			this.btnSigninOnline.Margin = new System.Windows.Forms.Padding(0);
			this.btnSigninOnline.Name = "btnSigninOnline";
			this.btnSigninOnline.Size = new System.Drawing.Size(65, 41);
			this.btnSigninOnline.TabIndex = 2;
			this.btnSigninOnline.UseVisualStyleBackColor = true;
			// 
			// lblFace
			// 
			this.lblFace.AutoSize = true;
			this.lblFace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFace.Enabled = false;
			this.lblFace.Location = new System.Drawing.Point(196, 42);
			this.lblFace.Margin = new System.Windows.Forms.Padding(1);
			this.lblFace.Name = "lblFace";
			this.lblFace.Size = new System.Drawing.Size(63, 18);
			this.lblFace.TabIndex = 4;
			this.lblFace.TabStop = true;
			this.lblFace.Text = "FACE";
			this.lblFace.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnFace
			// 
			this.btnFace.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFace.Enabled = false;
			this.btnFace.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnFace.FlatAppearance.BorderSize = 0;
			this.btnFace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFace.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.face_32x32;
			this.btnFace.Location = new System.Drawing.Point(195, 0);
			this.btnFace.Margin = new System.Windows.Forms.Padding(0);
			this.btnFace.Name = "btnFace";
			this.btnFace.Size = new System.Drawing.Size(65, 41);
			this.btnFace.TabIndex = 5;
			this.btnFace.UseVisualStyleBackColor = true;
			// 
			// btnFinger
			// 
			this.btnFinger.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnFinger.Enabled = false;
			this.btnFinger.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnFinger.FlatAppearance.BorderSize = 0;
			this.btnFinger.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnFinger.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.fingerprint_32x32;
			this.btnFinger.Location = new System.Drawing.Point(133, 3);
			this.btnFinger.Name = "btnFinger";
			this.btnFinger.Size = new System.Drawing.Size(59, 35);
			this.btnFinger.TabIndex = 6;
			this.btnFinger.UseVisualStyleBackColor = true;
			// 
			// lblFinger
			// 
			this.lblFinger.AutoSize = true;
			this.lblFinger.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblFinger.Enabled = false;
			this.lblFinger.Location = new System.Drawing.Point(131, 42);
			this.lblFinger.Margin = new System.Windows.Forms.Padding(1);
			this.lblFinger.Name = "lblFinger";
			this.lblFinger.Size = new System.Drawing.Size(63, 18);
			this.lblFinger.TabIndex = 7;
			this.lblFinger.TabStop = true;
			this.lblFinger.Text = "FINGER";
			this.lblFinger.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnMSC
			// 
			this.btnMSC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnMSC.Enabled = false;
			this.btnMSC.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
			this.btnMSC.FlatAppearance.BorderSize = 0;
			this.btnMSC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMSC.Image = global::ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.msc_32x32;
			this.btnMSC.Location = new System.Drawing.Point(68, 3);
			this.btnMSC.Name = "btnMSC";
			this.btnMSC.Size = new System.Drawing.Size(59, 35);
			this.btnMSC.TabIndex = 8;
			this.btnMSC.UseVisualStyleBackColor = true;
			// 
			// lblMSC
			// 
			this.lblMSC.AutoSize = true;
			this.lblMSC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblMSC.Enabled = false;
			this.lblMSC.Location = new System.Drawing.Point(66, 42);
			this.lblMSC.Margin = new System.Windows.Forms.Padding(1);
			this.lblMSC.Name = "lblMSC";
			this.lblMSC.Size = new System.Drawing.Size(63, 18);
			this.lblMSC.TabIndex = 9;
			this.lblMSC.TabStop = true;
			this.lblMSC.Text = "MSC";
			this.lblMSC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timerHighlighter
			// 
			this.timerHighlighter.Enabled = true;
			this.timerHighlighter.Interval = 1000;
			this.timerHighlighter.Tick += new System.EventHandler(this.timerHighlighter_Tick);
			// 
			// UserAuthenticationDialogBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(525, 340);
			this.ControlBox = false;
			this.Controls.Add(this.tblMain);
			this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 39);
			this.Name = "UserAuthenticationDialogBase";
			this.Sizable = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SIGN_IN";
			this.TopMost = true;
			this.tblMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
			this.pnlRight.ResumeLayout(false);
			this.tblRight.ResumeLayout(false);
			this.tblButtons.ResumeLayout(false);
			this.tblOtherSignInOptions.ResumeLayout(false);
			this.tblOtherSignInOptions.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion

        private static int CS_NOCLOSE = 0x200; 

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams rVal = base.CreateParams;
                rVal.ClassStyle = rVal.ClassStyle | CS_NOCLOSE;
                return rVal;
            }
        }
    }
}
