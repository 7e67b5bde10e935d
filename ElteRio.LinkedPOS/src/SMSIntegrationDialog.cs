#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Text messages: the SMS gateway's account and whether customers get a message for each
    /// invoice. Send sends a message through the account as entered, to try it; OK saves the SMS
    /// setting and puts it in force.
    /// </summary>
    public class SMSIntegrationDialog : ThemedForm
    {
        protected readonly TextBoxField fldGatewayUrl = new TextBoxField { _LabelText = "SMS_GATEWAY_URL", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly TextBoxField fldUserName = new TextBoxField { _LabelText = "SMS_USER_NAME", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly PasswordField fldApiKey = new PasswordField { _LabelText = "SMS_API_KEY", _Mandatory = true, Dock = DockStyle.Top };
        protected readonly TextBoxField fldSenderId = new TextBoxField { _LabelText = "SMS_SENDER_ID", Dock = DockStyle.Top };
        protected readonly CheckBoxEx chkNotifyOnInvoice = new CheckBoxEx { Dock = DockStyle.Top, Height = 34 };
        protected readonly TextBoxField fldTestPhone = new TextBoxField { _LabelText = "PHONE", Dock = DockStyle.Top };
        protected readonly MultilineField fldTestMessage = new MultilineField { _LabelText = "MESSAGE", Dock = DockStyle.Top };
        protected readonly ButtonEx btnSend = new ButtonEx { DisplayText = "SEND", Dock = DockStyle.Top, Height = 36 };
        protected readonly ButtonEx btnOK = new ButtonEx { DisplayText = "OK", Dock = DockStyle.Bottom };

        public SMSIntegrationDialog()
        {
            Text = CLocale.GetTextByName("SMS_TEXT_MESSAGES", "SMS Text Messages");
            ClientSize = new Size(400, 560);
            Sizable = false;
            chkNotifyOnInvoice.Text = CLocale.GetTextByName("SMS_NOTIFICATION_FOR_INVOICE", "Send the customer a text message for each invoice");
            btnSend.Text = CLocale.GetTextByName("SEND_TEST_MESSAGE", "Send Test Message");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            Controls.Add(btnSend);
            Controls.Add(fldTestMessage);
            Controls.Add(fldTestPhone);
            Controls.Add(chkNotifyOnInvoice);
            Controls.Add(fldSenderId);
            Controls.Add(fldApiKey);
            Controls.Add(fldUserName);
            Controls.Add(fldGatewayUrl);
            Controls.Add(btnOK);
            btnSend.Click += btnSend_Click;
            btnOK.Click += btnOK_Click;
            AcceptButton = btnOK;

            VMSettings setting = null;
            CClientContext.Current.LinkedPOS.GetSettings(SMSFactory.SETTING_NAME, ref setting);
            SMSFactory.CSMSSettings gateway = SMSFactory.GetGatewaySettings(setting);
            fldGatewayUrl._Value = gateway.GatewayUrl;
            fldUserName._Value = gateway.UserName;
            fldApiKey._Value = gateway.ApiKey;
            fldSenderId._Value = gateway.SenderId;
            chkNotifyOnInvoice.Checked = CTypeHelper.ToBoolean(setting?.SettingValue, false).Value;
        }

        /// <summary>
        /// The SMS setting as entered.
        /// </summary>
        private VMSettings EnteredSetting()
        {
            SMSFactory.CSMSSettings gateway = new SMSFactory.CSMSSettings { GatewayUrl = fldGatewayUrl._Value, UserName = fldUserName._Value, ApiKey = fldApiKey._Value, SenderId = fldSenderId._Value };
            return new VMSettings { SettingName = SMSFactory.SETTING_NAME, SettingValue = chkNotifyOnInvoice.Checked.ToString(), SettingValueEx = CUtility.Serialize(gateway) };
        }

        private bool CheckFields(params TextBoxField[] _Fields)
        {
            foreach (TextBoxField field in _Fields)
            {
                if (string.IsNullOrWhiteSpace(field._Value))
                {
                    Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_VALUE_EMPTY", "{0} is empty. Please enter {0}."), field._LabelDisplayText), this);
                    field.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!CheckFields(fldGatewayUrl, fldUserName, fldApiKey, fldTestPhone, fldTestMessage))
            {
                return;
            }
            try
            {
                SMSFactory.SendSMS(EnteredSetting(), fldTestPhone._Value, fldTestMessage._Value);
                Msg.Info(CLocale.GetTextByName("INFO_SMS_SENT", "The message is sent."), this);
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                Msg.Err(ex.Message, this);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!CheckFields(fldGatewayUrl, fldUserName, fldApiKey))
            {
                return;
            }
            VMSettings setting = EnteredSetting();
            if (!setting.SaveChanges())
            {
                Msg.Err(CLocale.GetTextByName("ERR_SETTINGS_NOT_SAVED", "The settings could not be saved."), this);
                return;
            }
            SMSFactory.AddSMSSettings(setting);
            DialogResult = DialogResult.OK;
        }
    }
}
