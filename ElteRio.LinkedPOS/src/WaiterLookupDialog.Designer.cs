using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.ViewModels;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public class WaiterLookupDialog : ElteRio.Windows.ThemedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private VMUserProfile m_UserProfile;
        private GridViewSimple PGUserProfiles;

        public VMUserProfile UserProfile
        {
            get { return this.m_UserProfile; }
        }

        public WaiterLookupDialog()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void DeliveryRiderLookupDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) { return; }
        }

        private void PGUserProfiles__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            PGUserProfiles__OnGridViewFilter(null, includeImages, ref dataSource);
        }

        private void PGUserProfiles__OnGridViewFilter(List<Windows.CFilter> filtersList, bool includeImages, ref DataTable dataSource)
        {
            List<VMUserProfile> userProfiles = null;
            enReturnCode retVal = CClientContext.Current.LinkedPOS.GetWaitersList(ref userProfiles, filtersList != null ? filtersList.Transform() : null);
            if (retVal == enReturnCode.Success)
            {
                dataSource = userProfiles.ToDataTable(true);
                return;
            }

            string errorText = MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, retVal];
            if (string.Compare(errorText, "Unknown error occurred.", true) == 0)
            {
                errorText = null;
            }

            Msg.Err(CLocale.GetTextByName(retVal.ToString(), errorText));
        }

        private void PGUserProfiles__OnOkButtonClicked(int _RowIndex, DataRow _RowData)
        {
            if (!CTypeHelper.IsValid(_RowData))
            {
                return;
            }

            this.m_UserProfile = (new VMUserProfile()).InjectFrom<VMUserProfile>(_RowData);
            this.DialogResult = DialogResult.OK;
        }

        private void PGUserProfiles__OnNewButtonClicked(ref DataRow _DataRow)
        {
            using (UserProfileEditor frmUser = new UserProfileEditor
                                               {
                                                   UserProfile = new VMUserProfile { Action = enAction.Add, ProfileIdPK = -1 },
                                                   AllowChangingRoles = false,
                                                   SelectedRoles = new[] { POSConstants.DefaultUserRoleWaiter.RoleIdPK },
                                                   AllowChangingDesignations = false,
                                                   SelectedDesignation = POSConstants.DefaultUserDesignationWaiter.DesignationIdPK
                                               })
            {
                if (frmUser.ShowDialog(this) == DialogResult.OK)
                {
                    PGUserProfiles.RefreshCurrentPage(false);
                }
            }
        }

        private void PGUserProfiles__OnEditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid)
        {
            _ShouldRefreshGrid = false;

            VMUserProfile selectedUserProfile = (new VMUserProfile()).InjectFrom<VMUserProfile>(_RowData);
            VMUserProfile userProfile = null;

            var retVal = CClientContext.Current.LinkedPOS.GetUserProfile(selectedUserProfile.ProfileIdPK, ref userProfile);
            if (userProfile != null)
            {
                userProfile.Action = ElteRio.Common.enAction.Edit;
                using (UserProfileEditor frmUser = new UserProfileEditor{ UserProfile = userProfile })
                {
                    _ShouldRefreshGrid = (frmUser.ShowDialog(this) == DialogResult.OK);
                }
            }
        }

        private void PGUserProfiles__OnRowDoubleClicked(int _RowIndex, DataRow _RowData)
        {
            PGUserProfiles.PerformEditButtonClick();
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(WaiterLookupDialog));
            this.PGUserProfiles = new ElteRio.Windows.GridViewSimple();
            this.SuspendLayout();
            // 
            // PGUserProfiles
            // 
            this.PGUserProfiles._ActiveRow = null;
            this.PGUserProfiles._Columns = new ElteRio.Windows.CGridColumn[] {
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}),
                    _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = ElteRio.Windows.enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "EmplymentNo",
                    DisplayFormat = "",
                    DisplayName = "EMPLOYEE_NO",
                    DisplayOrder = 0,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 125,
                    WidthStyle = ElteRio.Windows.enColumnWidthStyle.FIXED
                },
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}), _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "FullName",
                    DisplayFormat = "",
                    DisplayName = "NAME",
                    DisplayOrder = 1,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 200,
                    WidthStyle = Windows.enColumnWidthStyle.FIXED
                },
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}),
                    _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = ElteRio.Windows.enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "Mobile",
                    DisplayFormat = "",
                    DisplayName = "MOBILE",
                    DisplayOrder = 2,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 100,
                    WidthStyle = ElteRio.Windows.enColumnWidthStyle.FIXED
                },
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}),
                    _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = ElteRio.Windows.enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "Email",
                    DisplayFormat = "",
                    DisplayName = "EMAIL",
                    DisplayOrder = 3,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 150,
                    WidthStyle = ElteRio.Windows.enColumnWidthStyle.FIXED
                },
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}),
                    _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = ElteRio.Windows.enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "Phone",
                    DisplayFormat = "",
                    DisplayName = "PHONE",
                    DisplayOrder = 4,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 100,
                    WidthStyle = ElteRio.Windows.enColumnWidthStyle.FIXED
                },
                new ElteRio.Windows.CGridColumn() {
                    _Increment = new decimal(new int[] {1, 0, 0, 0}),
                    _MaximumValue = new decimal(new int[] {int.MaxValue, 0, 0, 0}),
                    _MinimumValue = new decimal(new int[] {0, 0, 0, 0}),
                    AllowFilter = true,
                    AllowSorting = true,
                    ContentAlign = System.Windows.Forms.HorizontalAlignment.Left,
                    ContentType = ElteRio.Windows.enGridColumnContentType.SINGLE_LINE_TEXT,
                    DataPropertyName = "UserStatusName",
                    DisplayFormat = "",
                    DisplayName = "STATUS",
                    DisplayOrder = 5,
                    Expression = "",
                    ReadOnly = true,
                    Visible = true,
                    Width = 90,
                    WidthStyle = ElteRio.Windows.enColumnWidthStyle.FIXED
                }
            };
            this.PGUserProfiles._HeadingText = "WAITERS";
            this.PGUserProfiles._SelectedFilter = null;
            this.PGUserProfiles._ShowDeleteButton = false;
            this.PGUserProfiles._ShowViewButton = false;
            this.PGUserProfiles._StatusText = "Status";
            this.PGUserProfiles.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PGUserProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PGUserProfiles.IsActiveAcontrol = false;
            this.PGUserProfiles.Location = new System.Drawing.Point(1, 24);
            this.PGUserProfiles.Margin = new System.Windows.Forms.Padding(0);
            this.PGUserProfiles.MinimumSize = new System.Drawing.Size(117, 115);
            this.PGUserProfiles.Name = "PGUserProfiles";
            this.PGUserProfiles.Size = new System.Drawing.Size(798, 425);
            this.PGUserProfiles.TabIndex = 1;
            this.PGUserProfiles._OnGridViewLoad += new ElteRio.Windows.GridViewLoad(PGUserProfiles__OnGridViewLoad);
            this.PGUserProfiles._OnGridViewFilter += new ElteRio.Windows.GridViewFilter(PGUserProfiles__OnGridViewFilter);
            this.PGUserProfiles._OnOkButtonClicked += new ElteRio.Windows.OkButtonClicked(PGUserProfiles__OnOkButtonClicked);
            this.PGUserProfiles._OnNewButtonClicked += new ElteRio.Windows.NewButtonClicked(PGUserProfiles__OnNewButtonClicked);
            this.PGUserProfiles._OnEditButtonClicked += new ElteRio.Windows.EditButtonClicked(PGUserProfiles__OnEditButtonClicked);
            this.PGUserProfiles._OnRowDoubleClicked += new ElteRio.Windows.RowDoubleClicked(PGUserProfiles__OnRowDoubleClicked);
            // 
            // WaiterLookupDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.PGUserProfiles);
            this.Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon;
            this.Name = "WaiterLookupDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WAITERS";
            this.Load += new System.EventHandler(this.DeliveryRiderLookupDialog_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
