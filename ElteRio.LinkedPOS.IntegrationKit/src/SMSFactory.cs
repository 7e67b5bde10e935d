#region

using System;
using ElteRio.Common;
using ElteRio.SMSGateway;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Text messages through the SMS gateway. The SMS setting (SMSNotificationForInvoice) holds
    /// whether customers are told of their invoices (SettingValue) and the gateway's account
    /// (SettingValueEx, as CSMSSettings in JSON); the main window registers it at start.
    /// </summary>
    public static class SMSFactory
    {
        public const string SETTING_NAME = "SMSNotificationForInvoice";

        /// <summary>
        /// The gateway's account.
        /// </summary>
        public class CSMSSettings
        {
            public string GatewayUrl { get; set; }
            public string UserName { get; set; }
            public string ApiKey { get; set; }
            public string SenderId { get; set; }
        }

        /// <summary>
        /// The SMS setting in force.
        /// </summary>
        public static VMSettings Settings { get; private set; }

        public static void AddSMSSettings(VMSettings _Settings)
        {
            Settings = _Settings;
        }

        /// <summary>
        /// The gateway's account that the setting holds; an empty one when it holds none.
        /// </summary>
        public static CSMSSettings GetGatewaySettings(VMSettings _Settings)
        {
            return string.IsNullOrWhiteSpace(_Settings?.SettingValueEx) ? new CSMSSettings() : CUtility.Deserialize<CSMSSettings>(_Settings.SettingValueEx);
        }

        /// <summary>
        /// Sends the text to the number through the gateway of the setting; gives the gateway's
        /// id of the message. The gateway's refusal is thrown.
        /// </summary>
        public static string SendSMS(VMSettings _Settings, string _To, string _Text)
        {
            CSMSSettings gateway = GetGatewaySettings(_Settings);
            return new CSMSGatewayClient(gateway.GatewayUrl, gateway.UserName, gateway.ApiKey, gateway.SenderId).Send(_To, _Text);
        }
    }
}
