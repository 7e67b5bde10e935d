using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public class SelectProductVariant : ElteRio.Windows.ThemedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ElteRio.LinkedPOS.IntegrationKit.VMItem m_SelectedProductVariant;
        private List<ElteRio.LinkedPOS.IntegrationKit.VMItem> m_ProductVariants;
        protected ElteRio.LinkedPOS.IntegrationKit.enSize m_ViewSize = ElteRio.LinkedPOS.IntegrationKit.enSize.MEDIUM;
        private FlowLayoutPanel pnlProductVariantsWrapper;
        private ElteRio.Windows.Heading1 lblHeading;
        public virtual ElteRio.LinkedPOS.IntegrationKit.enSize _ViewSize
        {
            get { return m_ViewSize; }
            set { m_ViewSize = value; SetViewSize(); }
        }

        public ElteRio.LinkedPOS.IntegrationKit.VMItem SelectedProductVariant
        {
            get { return this.m_SelectedProductVariant; }
            set { this.m_SelectedProductVariant = value; }
        }

        public List<ElteRio.LinkedPOS.IntegrationKit.VMItem> ProductVariants
        {
            get { return this.m_ProductVariants; }
            set { this.m_ProductVariants = value; }
        }

        public SelectProductVariant()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void SelectProductVariant_Load(object sender, EventArgs e)
        {
            if (base.DesignMode)
            {
                return;
            }

            if (m_ProductVariants?.Count > 0)
            {
                ButtonFlat menuItemButton;
                foreach (var productVariant in m_ProductVariants)
                {
                    menuItemButton = new ButtonFlat();
                    menuItemButton.Size = new Size(115, 85);
                    menuItemButton._ButtonType = ElteRio.Windows.enButtonType.SQUARE;
                    menuItemButton._TranslationEnabled = false;
                    menuItemButton.Text = productVariant.ItemName + Environment.NewLine + productVariant.ItemSize;
                    menuItemButton._WrapText = true;
                    menuItemButton._WatermarkImage = productVariant.DefaultImage.ToImage();
                    menuItemButton._ShowArrow = Windows.Sides.None;
                    menuItemButton.Tag = productVariant;

                    pnlProductVariantsWrapper.Controls.Add(menuItemButton);
                    menuItemButton.Click += btnMenuItem_Click;
                    this.Text = productVariant.CommonSKU;
                    this.lblHeading.Text = productVariant.CommonSKU;
                }

                this.SetViewSize();
            }
        }

        private void btnMenuItem_Click(object sender, EventArgs e)
        {
            var menuItemButton = sender as ButtonFlat;
            if (menuItemButton == null)
            {
                return;
            }

            var productVariant = menuItemButton.Tag as ElteRio.LinkedPOS.IntegrationKit.VMItem;
            if (productVariant == null)
            {
                return;
            }

            SelectedProductVariant = productVariant;
            this.DialogResult = DialogResult.OK;
        }

        private void SetViewSize()
        {
            foreach (ButtonFlat ctrl in pnlProductVariantsWrapper.Controls)
            {
                if (ctrl == null)
                {
                    continue;
                }

                ctrl.Size = CLayoutConstants.GetMenuItemButtonsSize(this._ViewSize);
                ctrl.Font = CLayoutConstants.GetMenuItemButtonsFont(this._ViewSize);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProductVariant));
            this.pnlProductVariantsWrapper = new System.Windows.Forms.FlowLayoutPanel();
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.SuspendLayout();
            // 
            // pnlProductVariantsWrapper
            // 
            this.pnlProductVariantsWrapper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProductVariantsWrapper.Location = new System.Drawing.Point(1, 54);
            this.pnlProductVariantsWrapper.Name = "pnlProductVariantsWrapper";
            this.pnlProductVariantsWrapper.Size = new System.Drawing.Size(363, 195);
            this.pnlProductVariantsWrapper.TabIndex = 0;
            // 
            // lblHeading
            // 
            this.lblHeading._ThemeEnabled = true;
            this.lblHeading.BackColor = System.Drawing.Color.FromArgb(113, 186, 240);
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.5F);
            this.lblHeading.ForeColor = System.Drawing.Color.FromArgb(247, 255, 255);
            this.lblHeading.Location = new System.Drawing.Point(1, 24);
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Size = new System.Drawing.Size(363, 30);
            this.lblHeading.TabIndex = 1;
            this.lblHeading.Text = "heading11";
            this.lblHeading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SelectProductVariant
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(365, 250);
            this.Controls.Add(this.pnlProductVariantsWrapper);
            this.Controls.Add(this.lblHeading);
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.MinimumSize = new System.Drawing.Size(200, 26);
            this.Name = "SelectProductVariant";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRODUCT_VARIANTS";
            this.Load += new System.EventHandler(this.SelectProductVariant_Load);
            this.ResumeLayout(false);

        }
        public static Size GetWindowSize(ElteRio.LinkedPOS.IntegrationKit.enSize vwSize)
        {
            Size wSz = new Size(365, 250); ;
            switch (vwSize)
            {
                case ElteRio.LinkedPOS.IntegrationKit.enSize.SMALL:
                    {
                        wSz = new Size(275, 200);
                    }
                    break;
                case ElteRio.LinkedPOS.IntegrationKit.enSize.MEDIUM_SMALL:
                    {
                        wSz = new Size(325, 225);
                    }
                    break;
                case ElteRio.LinkedPOS.IntegrationKit.enSize.MEDIUM:
                    {
                        wSz = new Size(365, 250);
                    }
                    break;
                case ElteRio.LinkedPOS.IntegrationKit.enSize.MEDIUM_LARGE:
                    {
                        wSz = new Size(415, 260);
                    }
                    break;
                case ElteRio.LinkedPOS.IntegrationKit.enSize.LARGE:
                    {
                        wSz = new Size(460, 300);
                    }
                    break;
            }

            return wSz;
        }

        #endregion
    }
}
