/*
 * Builds a filter dialog for a delivery orders report. On load it fills three combo boxes from the
 * LinkedPOS client context: sales desks, the users who created orders, and delivery riders. Each
 * list starts with an "All" entry whose value is -1, and the date range is preset to the last
 * month. OK copies the current choices into private fields, which are exposed through read-only
 * properties, and sets DialogResult to OK. Until OK is pressed, the ids stay at -1 and the dates
 * at their defaults.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public class DeliveryOrdersReportDialog : ThemedForm
    {
        /// <summary>
        /// -1 matches the value of each combo box's "All" item, so callers can treat it as "no
        /// filter on this field".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_SalesDeskId = -1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_CreatedByUserId = -1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_DeliveredByUserId = -1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_FromDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime m_ToDate;

        private IContainer components;
        private ButtonEx btnOKt;
        private ButtonEx btnCancel;
        private DateTimeField fldDateFrom;
        private PanelEx pnlControls;
        private DateTimeField fldDateTo;
        private Separator separator1;
        private Separator separator2;
        private Separator separator3;
        private TableLayoutPanelEx tblMain;
        private TableLayoutPanelEx tblButtons;
        private ComboBoxInt32ValueField cboSalesDesk;
        private ComboBoxInt32ValueField cboCreatedByUser;
        private Separator separator4;
        private ComboBoxInt32ValueField cboDeliveredByUser;

        public int SalesDeskId
        {
            get { return m_SalesDeskId; }
        }

        public int CreatedByUserId
        {
            get { return m_CreatedByUserId; }
        }

        public int DeliveredByUserId
        {
            get { return m_DeliveredByUserId; }
        }

        public DateTime FromDate
        {
            get { return m_FromDate; }
        }

        public DateTime ToDate
        {
            get { return m_ToDate; }
        }

        public DeliveryOrdersReportDialog()
        {
            CLocale.SetLayout(this);
            InitializeComponent();
            // Runs after InitializeComponent, once every child control exists.
            WL.Apply(this);
        }

        private void DeliveryOrdersReportDialog_Load(object sender, EventArgs e)
        {
            // Stops the designer from calling into CClientContext.
            if (DesignMode)
            {
                return;
            }

            // Each list is passed by ref and checked with ?.Count, so a null or empty result adds
            // nothing after the "All" item.
            List<VMOrgOfficeSalesDesks> clientStations = new List<VMOrgOfficeSalesDesks>();
            CClientContext.Current.LinkedPOS.GetClientStationsList(ref clientStations, null);
            cboSalesDesk.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1, Tag = null });
            if (clientStations?.Count > 0)
            {
                foreach (VMOrgOfficeSalesDesks station in clientStations)
                {
                    cboSalesDesk.AddItem(new CListBoxInt32Item { Text = station.SalesDeskName, Value = station.SalesDeskIdPK, Tag = station });
                }
                // Index 0 ("All") is selected only when at least one station was returned.
                cboSalesDesk._SelectedIndex = 0;
            }

            List<VMUserProfile> usersList = null;
            CClientContext.Current.LinkedPOS.GetUsersList(ref usersList, null);
            cboCreatedByUser.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1, Tag = null });
            if (usersList?.Count > 0)
            {
                foreach (VMUserProfile user in usersList)
                {
                    cboCreatedByUser.AddItem(new CListBoxInt32Item { Text = user.FullName, Value = user.ProfileIdPK, Tag = user });
                }
                cboCreatedByUser._SelectedIndex = 0;
            }

            List<VMUserProfile> deliveryRiders = null;
            CClientContext.Current.LinkedPOS.GetDeliveryRidersList(ref deliveryRiders, null);
            cboDeliveredByUser.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1, Tag = null });
            if (deliveryRiders?.Count > 0)
            {
                foreach (VMUserProfile rider in deliveryRiders)
                {
                    cboDeliveredByUser.AddItem(new CListBoxInt32Item { Text = rider.FullName, Value = rider.ProfileIdPK, Tag = rider });
                }
                cboDeliveredByUser._SelectedIndex = 0;
            }

            // These replace the designer's fixed dates. AddMonths clamps to the month's last day,
            // so opening the dialog on the 31st after a 30-day month starts the range on the 30th.
            fldDateFrom._Value = CTypeHelper.ToStartOfDay(DateTime.Today.AddMonths(-1));
            fldDateTo._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The values are copied only here, so the properties hold what the controls showed
            // when OK was pressed, and later edits are not seen.
            m_SalesDeskId = cboSalesDesk._SelectedValue;
            m_CreatedByUserId = cboCreatedByUser._SelectedValue;
            m_DeliveredByUserId = cboDeliveredByUser._SelectedValue;
            m_FromDate = fldDateFrom._Value.Value;
            m_ToDate = fldDateTo._Value.Value;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The stored fields are left untouched, so after Cancel they still hold their defaults
            // or an earlier OK's values.
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Top-docked controls added to pnlControls stack in reverse order of adding, so
        /// cboSalesDesk, added last, sits at the top. The combo and date values set here are
        /// replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tblMain = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.tblButtons = new ElteRio.Windows.TableLayoutPanelEx(this.components);
            this.btnOKt = new ElteRio.Windows.ButtonEx();
            this.btnCancel = new ElteRio.Windows.ButtonEx();
            this.pnlControls = new ElteRio.Windows.PanelEx();
            this.fldDateTo = new ElteRio.Windows.DateTimeField();
            this.separator4 = new ElteRio.Windows.Separator();
            this.fldDateFrom = new ElteRio.Windows.DateTimeField();
            this.separator3 = new ElteRio.Windows.Separator();
            this.cboDeliveredByUser = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.separator2 = new ElteRio.Windows.Separator();
            this.cboCreatedByUser = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.separator1 = new ElteRio.Windows.Separator();
            this.cboSalesDesk = new ElteRio.Windows.ComboBoxInt32ValueField();
            this.tblMain.SuspendLayout();
            this.tblButtons.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.SuspendLayout();
            this.tblMain.BackColor = System.Drawing.Color.White;
            this.tblMain.ColumnCount = 1;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.tblButtons, 0, 1);
            this.tblMain.Controls.Add(this.pnlControls, 0, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(1, 24);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 2;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblMain.Size = new System.Drawing.Size(398, 293);
            this.tblMain.TabIndex = 0;
            this.tblButtons.ColumnCount = 4;
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tblButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblButtons.Controls.Add(this.btnOKt, 1, 0);
            this.tblButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tblButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblButtons.Location = new System.Drawing.Point(0, 253);
            this.tblButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tblButtons.Name = "tblButtons";
            this.tblButtons.RowCount = 1;
            this.tblButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblButtons.Size = new System.Drawing.Size(398, 40);
            this.tblButtons.TabIndex = 1;
            this.btnOKt.BackColor = System.Drawing.Color.Transparent;
            this.btnOKt.DisplayText = "";
            this.btnOKt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOKt.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnOKt.Location = new System.Drawing.Point(77, 3);
            this.btnOKt.Name = "btnOKt";
            this.btnOKt.Size = new System.Drawing.Size(119, 34);
            this.btnOKt.TabIndex = 0;
            this.btnOKt.Text = "OK";
            this.btnOKt.UseVisualStyleBackColor = true;
            this.btnOKt.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DisplayText = "";
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnCancel.Location = new System.Drawing.Point(202, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(119, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.pnlControls.Controls.Add(this.fldDateTo);
            this.pnlControls.Controls.Add(this.separator4);
            this.pnlControls.Controls.Add(this.fldDateFrom);
            this.pnlControls.Controls.Add(this.separator3);
            this.pnlControls.Controls.Add(this.cboDeliveredByUser);
            this.pnlControls.Controls.Add(this.separator2);
            this.pnlControls.Controls.Add(this.cboCreatedByUser);
            this.pnlControls.Controls.Add(this.separator1);
            this.pnlControls.Controls.Add(this.cboSalesDesk);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(3, 3);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(392, 247);
            this.pnlControls.TabIndex = 0;
            this.fldDateTo._AutoSetToday = true;
            this.fldDateTo._CustomFormat = "dd/MM/yyyy";
            this.fldDateTo._DisplayMode = ElteRio.Windows.enDateTimeDisplayMode.CustomFormat;
            this.fldDateTo._LabelText = "TO_DATE";
            this.fldDateTo._ReadOnly = false;
            this.fldDateTo._Value = new System.DateTime(2025, 10, 18, 0, 0, 0, 0);
            this.fldDateTo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldDateTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.fldDateTo.Location = new System.Drawing.Point(6, 185);
            this.fldDateTo.Margin = new System.Windows.Forms.Padding(0);
            this.fldDateTo.Name = "fldDateTo";
            this.fldDateTo.Size = new System.Drawing.Size(380, 40);
            this.fldDateTo.TabIndex = 2;
            this.fldDateTo.TextAfterChange = "";
            this.separator4._BorderStyle3D = true;
            this.separator4._LineColor = System.Drawing.SystemColors.ControlDark;
            this.separator4._SeparatorHeight = 5;
            this.separator4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.separator4.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator4.Enabled = false;
            this.separator4.Location = new System.Drawing.Point(6, 180);
            this.separator4.Margin = new System.Windows.Forms.Padding(0);
            this.separator4.Name = "separator4";
            this.separator4.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.separator4.Size = new System.Drawing.Size(380, 5);
            this.separator4.TabIndex = 9;
            this.separator4.TabStop = false;
            this.fldDateFrom._AutoSetToday = false;
            this.fldDateFrom._CustomFormat = "dd/MM/yyyy";
            this.fldDateFrom._DisplayMode = ElteRio.Windows.enDateTimeDisplayMode.CustomFormat;
            this.fldDateFrom._LabelText = "FROM_DATE";
            this.fldDateFrom._ReadOnly = false;
            this.fldDateFrom._Value = new System.DateTime(2017, 12, 29, 0, 0, 0, 0);
            this.fldDateFrom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fldDateFrom.Dock = System.Windows.Forms.DockStyle.Top;
            this.fldDateFrom.Location = new System.Drawing.Point(6, 140);
            this.fldDateFrom.Margin = new System.Windows.Forms.Padding(0);
            this.fldDateFrom.Name = "fldDateFrom";
            this.fldDateFrom.Size = new System.Drawing.Size(380, 40);
            this.fldDateFrom.TabIndex = 1;
            this.fldDateFrom.TextAfterChange = "";
            this.separator3._BorderStyle3D = true;
            this.separator3._LineColor = System.Drawing.SystemColors.ControlDark;
            this.separator3._SeparatorHeight = 3;
            this.separator3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.separator3.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator3.Enabled = false;
            this.separator3.Location = new System.Drawing.Point(6, 137);
            this.separator3.Margin = new System.Windows.Forms.Padding(0);
            this.separator3.Name = "separator3";
            this.separator3.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.separator3.Size = new System.Drawing.Size(380, 3);
            this.separator3.TabIndex = 7;
            this.separator3.TabStop = false;
            this.cboDeliveredByUser._AllowNewValues = false;
            this.cboDeliveredByUser._LabelText = "DELIVERY_RIDER";
            this.cboDeliveredByUser._Mandatory = false;
            this.cboDeliveredByUser._ReadOnly = false;
            this.cboDeliveredByUser._SelectedIndex = -1;
            this.cboDeliveredByUser._SelectedText = "";
            this.cboDeliveredByUser._SelectedValue = -2147483648;
            this.cboDeliveredByUser._Sorted = false;
            this.cboDeliveredByUser._ValueMaxLength = 100;
            this.cboDeliveredByUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cboDeliveredByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboDeliveredByUser.Location = new System.Drawing.Point(6, 96);
            this.cboDeliveredByUser.Margin = new System.Windows.Forms.Padding(0);
            this.cboDeliveredByUser.Name = "cboDeliveredByUser";
            this.cboDeliveredByUser.Size = new System.Drawing.Size(380, 41);
            this.cboDeliveredByUser.TabIndex = 11;
            this.separator2._BorderStyle3D = true;
            this.separator2._LineColor = System.Drawing.SystemColors.ControlDark;
            this.separator2._SeparatorHeight = 5;
            this.separator2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.separator2.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator2.Enabled = false;
            this.separator2.Location = new System.Drawing.Point(6, 92);
            this.separator2.Margin = new System.Windows.Forms.Padding(0);
            this.separator2.Name = "separator2";
            this.separator2.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.separator2.Size = new System.Drawing.Size(380, 4);
            this.separator2.TabIndex = 4;
            this.separator2.TabStop = false;
            this.cboCreatedByUser._AllowNewValues = false;
            this.cboCreatedByUser._LabelText = "CREATED_BY";
            this.cboCreatedByUser._Mandatory = false;
            this.cboCreatedByUser._ReadOnly = false;
            this.cboCreatedByUser._SelectedIndex = -1;
            this.cboCreatedByUser._SelectedText = "";
            this.cboCreatedByUser._SelectedValue = -2147483648;
            this.cboCreatedByUser._Sorted = false;
            this.cboCreatedByUser._ValueMaxLength = 100;
            this.cboCreatedByUser.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cboCreatedByUser.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboCreatedByUser.Location = new System.Drawing.Point(6, 51);
            this.cboCreatedByUser.Margin = new System.Windows.Forms.Padding(0);
            this.cboCreatedByUser.Name = "cboCreatedByUser";
            this.cboCreatedByUser.Size = new System.Drawing.Size(380, 41);
            this.cboCreatedByUser.TabIndex = 10;
            this.separator1._BorderStyle3D = true;
            this.separator1._LineColor = System.Drawing.SystemColors.ControlDark;
            this.separator1._SeparatorHeight = 5;
            this.separator1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.separator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.separator1.Enabled = false;
            this.separator1.Location = new System.Drawing.Point(6, 47);
            this.separator1.Margin = new System.Windows.Forms.Padding(0);
            this.separator1.Name = "separator1";
            this.separator1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.separator1.Size = new System.Drawing.Size(380, 4);
            this.separator1.TabIndex = 3;
            this.separator1.TabStop = false;
            this.cboSalesDesk._AllowNewValues = false;
            this.cboSalesDesk._LabelText = "SALES_DESK";
            this.cboSalesDesk._Mandatory = false;
            this.cboSalesDesk._ReadOnly = false;
            this.cboSalesDesk._SelectedIndex = -1;
            this.cboSalesDesk._SelectedText = "";
            this.cboSalesDesk._SelectedValue = -2147483648;
            this.cboSalesDesk._Sorted = false;
            this.cboSalesDesk._ValueMaxLength = 100;
            this.cboSalesDesk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cboSalesDesk.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboSalesDesk.Location = new System.Drawing.Point(6, 6);
            this.cboSalesDesk.Margin = new System.Windows.Forms.Padding(0);
            this.cboSalesDesk.Name = "cboSalesDesk";
            this.cboSalesDesk.Size = new System.Drawing.Size(380, 41);
            this.cboSalesDesk.TabIndex = 8;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Highlight;
            this.ClientSize = new System.Drawing.Size(400, 318);
            this.Controls.Add(this.tblMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(343, 28);
            this.Name = "DeliveryOrdersReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DELIVERY_ORDERS";
            this.Load += new System.EventHandler(this.DeliveryOrdersReportDialog_Load);
            this.tblMain.ResumeLayout(false);
            this.tblButtons.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
