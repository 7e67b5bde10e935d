namespace ElteRio.LinkedPOS
{
    partial class CustomerDiscountRulesControl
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
            this.gvList = new ElteRio.Windows.GridViewSimple();
            this.SuspendLayout();
            // 
            // gvList
            // 
            this.gvList._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "DiscountDefinitionName",
                    DisplayName = "NAME",
                    DisplayOrder = 0,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    Width = 220
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "DiscountTypeName",
                    DisplayName = "DISCOUNT_TYPE",
                    DisplayOrder = 1,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 120
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "ConditionName",
                    DisplayName = "CUSTOMERS",
                    DisplayOrder = 2,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Text,
                    AllowFilter = false,
                    Width = 160
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "DiscountAmountOrPercent",
                    DisplayName = "AMOUNT_OR_PERCENT",
                    DisplayOrder = 3,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Number,
                    Width = 130
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "MaxLimit",
                    DisplayName = "MINIMUM_SALE",
                    DisplayOrder = 4,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Number,
                    Width = 110
                },
                new ElteRio.Windows.CGridColumn() {
                    DataPropertyName = "EndedAt",
                    DisplayName = "ENDS_ON",
                    DisplayOrder = 5,
                    ContentType = ElteRio.Windows.enGridColumnContentType.Date,
                    Width = 110
                }
            };
            this.gvList._HeadingText = "CUSTOMER_DISCOUNT_RULES";
            this.gvList._ShowNewButton = false;
            this.gvList._ShowEditButton = false;
            this.gvList._ShowRemoveButton = false;
            this.gvList._ShowOkButton = false;
            this.gvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvList.Name = "gvList";
            this.gvList._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(this.gvList__OnGridViewLoad);
            this.gvList._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(this.gvList__OnGridViewFilter);
            // 
            // CustomerDiscountRulesControl
            // 
            this.Controls.Add(this.gvList);
            this.Name = "CustomerDiscountRulesControl";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private ElteRio.Windows.GridViewSimple gvList;
    }
}
