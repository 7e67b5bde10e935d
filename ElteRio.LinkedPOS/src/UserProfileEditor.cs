#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Adds or edits a user (UserProfile, whose Action says which): name, employee number and
    /// contacts. A user whose roles or designation may not be changed gets SelectedRoles and
    /// SelectedDesignation. OK saves the user.
    /// </summary>
    public partial class UserProfileEditor : ThemedForm
    {
        public bool AllowChangingDesignations { get; set; } = true;
        public bool AllowChangingRoles { get; set; } = true;
        public int SelectedDesignation { get; set; }
        public int[] SelectedRoles { get; set; }
        public VMUserProfile UserProfile { get; set; }

        public UserProfileEditor()
        {
            InitializeComponent();
            WhiteLabel.WL.Apply(this);
        }

        private void UserProfileEditor_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            this.TranslateControls();
            if (UserProfile == null)
            {
                UserProfile = new VMUserProfile { Action = enAction.Add, ProfileIdPK = -1 };
            }
            txtFullName.Text = UserProfile.FullName;
            txtEmploymentNo.Text = UserProfile.EmplymentNo;
            txtMobile.Text = UserProfile.Mobile;
            txtPhone.Text = UserProfile.Phone;
            txtEmail.Text = UserProfile.Email;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtFullName.Text))
            {
                Msg.Err(CLocale.GetTextByName("NAME_REQUIRED", "Please enter the name."), this);
                txtFullName.Focus();
                return;
            }

            UserProfile.FullName = txtFullName.Text.Trim();
            UserProfile.EmplymentNo = txtEmploymentNo.Text.Trim();
            UserProfile.Mobile = txtMobile.Text.Trim();
            UserProfile.Phone = txtPhone.Text.Trim();
            UserProfile.Email = txtEmail.Text.Trim();
            if (!AllowChangingRoles || UserProfile.RoleIdList == null)
            {
                UserProfile.RoleIdList = SelectedRoles ?? UserProfile.RoleIdList;
            }
            if (!AllowChangingDesignations || UserProfile.DesignationIdFK == 0)
            {
                UserProfile.DesignationIdFK = SelectedDesignation;
            }

            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateUserProfile(UserProfile);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
