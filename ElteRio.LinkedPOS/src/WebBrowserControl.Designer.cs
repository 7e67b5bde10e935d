namespace ElteRio.LinkedPOS
{
    partial class WebBrowserControl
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

        private void InitializeComponent()
        {
            this.lblHeading = new ElteRio.Windows.Heading1();
            this.txtPage = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // lblHeading
            // 
            this.lblHeading.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeading.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHeading.Size = new System.Drawing.Size(800, 40);
            this.lblHeading.TabIndex = 0;
            this.lblHeading.Text = "HELP";
            // 
            // txtPage
            // 
            this.txtPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPage.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPage.Name = "txtPage";
            this.txtPage.ReadOnly = true;
            this.txtPage.TabIndex = 1;
            this.txtPage.Text = "";
            // 
            // WebBrowserControl
            // 
            this.Controls.Add(this.txtPage);
            this.Controls.Add(this.lblHeading);
            this.Name = "WebBrowserControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.Heading1 lblHeading;
        private System.Windows.Forms.RichTextBox txtPage;
    }
}
