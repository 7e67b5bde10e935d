/*
 * Shows a modal first-run welcome dialog with a logo column beside a heading, a spacer, a message
 * and a centered Next button. The constructor builds the controls and then applies white-label
 * styling. OnLoad swaps the heading and message keys for localized text. Next closes the dialog
 * with OK.
 */
using ElteRio.Common;
using ElteRio.WhiteLabel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS.WhiteLabel
{
    public class FirstRunWelcomeScreenBase : ElteRio.Windows.ThemedForm
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tblMain;
        private PictureBox ctrlLogo;
        private Panel pnlContent;
        private Label lblCongratulations;
        private Label lblSpacer;
        private Label lblMessage;
        private TableLayoutPanel tblButton;
        private ElteRio.Windows.ButtonEx btnNext;

        public FirstRunWelcomeScreenBase()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (DesignMode)
                return;

            // Each label's designer text is its lookup key, e.g. "CONGRATULATIONS". It is replaced
            // by the localized text at run time, so the designer still shows the key.
            lblCongratulations.Text = CLocale.GetTextByName(lblCongratulations.Text);
            lblMessage.Text = CLocale.GetTextByName(lblMessage.Text);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            this.DialogResult = DialogResult.OK;
            return;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only the
            // base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls stack in reverse order of adding, so lblCongratulations, added last,
        /// sits topmost at y 25, followed by the spacer, the message and the button row. The
        /// 170-pixel middle column between two 50% columns centers btnNext.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblMain = new TableLayoutPanel();
            this.ctrlLogo = new PictureBox();
            this.pnlContent = new Panel();
            this.tblButton = new TableLayoutPanel();
            this.btnNext = new ElteRio.Windows.ButtonEx();
            this.lblMessage = new Label();
            this.lblSpacer = new Label();
            this.lblCongratulations = new Label();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlLogo)).BeginInit();
            this.pnlContent.SuspendLayout();
            this.tblButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 2;
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 164F));
            this.tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.ctrlLogo, 0, 0);
            this.tblMain.Controls.Add(this.pnlContent, 1, 0);
            this.tblMain.Dock = DockStyle.Fill;
            this.tblMain.Location = new Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMain.Size = new Size(598, 315);
            this.tblMain.TabIndex = 0;
            // 
            // ctrlLogo
            // 
            this.ctrlLogo.Dock = DockStyle.Fill;
            this.ctrlLogo.Image = ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.logo_vertical;
            this.ctrlLogo.Location = new Point(0, 0);
            this.ctrlLogo.Margin = new Padding(0);
            this.ctrlLogo.Name = "ctrlLogo";
            this.ctrlLogo.Size = new Size(164, 315);
            this.ctrlLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.ctrlLogo.TabIndex = 0;
            this.ctrlLogo.TabStop = false;
            // 
            // pnlContent
            // 
            this.pnlContent.Controls.Add(this.tblButton);
            this.pnlContent.Controls.Add(this.lblMessage);
            this.pnlContent.Controls.Add(this.lblSpacer);
            this.pnlContent.Controls.Add(this.lblCongratulations);
            this.pnlContent.Dock = DockStyle.Fill;
            this.pnlContent.Location = new Point(167, 3);
            this.pnlContent.Name = "pnlContent";
            this.pnlContent.Padding = new Padding(15, 25, 15, 15);
            this.pnlContent.Size = new Size(428, 309);
            this.pnlContent.TabIndex = 1;
            // 
            // tblButton
            // 
            this.tblButton.ColumnCount = 3;
            this.tblButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblButton.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170F));
            this.tblButton.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tblButton.Controls.Add(this.btnNext, 1, 0);
            this.tblButton.Dock = DockStyle.Top;
            this.tblButton.Location = new Point(15, 236);
            this.tblButton.Name = "tblButton";
            this.tblButton.RowCount = 1;
            this.tblButton.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblButton.Size = new Size(398, 40);
            this.tblButton.TabIndex = 3;
            // 
            // btnNext
            // 
            this.btnNext.DisplayText = "";
            this.btnNext.Dock = DockStyle.Fill;
            this.btnNext.Font = new Font("Tahoma", 9.5F);
            this.btnNext.Location = new Point(117, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(164, 34);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "NEXT";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.Dock = DockStyle.Top;
            this.lblMessage.Font = new Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblMessage.Location = new Point(15, 88);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(398, 148);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "WELCOME_MESSAGE_OPENING_BALANCE";
            // 
            // lblSpacer
            // 
            this.lblSpacer.Dock = DockStyle.Top;
            this.lblSpacer.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblSpacer.Location = new Point(15, 68);
            this.lblSpacer.Name = "lblSpacer";
            this.lblSpacer.Size = new Size(398, 20);
            this.lblSpacer.TabIndex = 1;
            this.lblSpacer.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblCongratulations
            // 
            this.lblCongratulations.Dock = DockStyle.Top;
            this.lblCongratulations.Font = new Font("Arial", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCongratulations.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblCongratulations.Location = new Point(15, 25);
            this.lblCongratulations.Name = "lblCongratulations";
            this.lblCongratulations.Size = new Size(398, 43);
            this.lblCongratulations.TabIndex = 0;
            this.lblCongratulations.Text = "CONGRATULATIONS";
            this.lblCongratulations.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FirstRunWelcomeScreenBase
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(600, 340);
            this.ControlBox = false;
            this.Controls.Add(this.tblMain);
            this.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = WLConstants.SystemIcon;
            this.Margin = new Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstRunWelcomeScreenBase";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "WELCOME";
            this.tblMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlLogo)).EndInit();
            this.pnlContent.ResumeLayout(false);
            this.tblButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
