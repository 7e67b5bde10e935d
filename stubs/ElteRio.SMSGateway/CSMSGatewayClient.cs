// Stand-in: the SMS gateway, a server that delivers text messages to mobile phones. None can be
// reached from here: the gateway takes each message as the server would (it checks the account,
// the number and the text) and, instead of delivering it, records it in a file of its own in the
// SMSOutbox folder beside the program.
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace ElteRio.SMSGateway
{
    public class CSMSGatewayClient
    {
        private readonly string m_GatewayUrl;
        private readonly string m_UserName;
        private readonly string m_ApiKey;
        private readonly string m_SenderId;

        public CSMSGatewayClient(string _GatewayUrl, string _UserName, string _ApiKey, string _SenderId)
        {
            m_GatewayUrl = _GatewayUrl;
            m_UserName = _UserName;
            m_ApiKey = _ApiKey;
            m_SenderId = _SenderId;
        }

        /// <summary>
        /// The folder in which the messages taken are recorded.
        /// </summary>
        public static string OutboxDirectory => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SMSOutbox");

        /// <summary>
        /// Takes the message for the number (digits, a leading + allowed) and gives its id.
        /// </summary>
        public string Send(string _To, string _Text)
        {
            if (string.IsNullOrWhiteSpace(m_GatewayUrl) || string.IsNullOrWhiteSpace(m_UserName) || string.IsNullOrWhiteSpace(m_ApiKey))
            {
                throw new InvalidOperationException("The gateway account is not set.");
            }
            string to = (_To ?? "").Replace(" ", "").Replace("-", "");
            if ((to.Length < 7) || !to.TrimStart('+').All(char.IsDigit) || (to.LastIndexOf('+') > 0))
            {
                throw new FormatException("The phone number is not valid.");
            }
            if (string.IsNullOrWhiteSpace(_Text))
            {
                throw new FormatException("The message is empty.");
            }

            string id = Guid.NewGuid().ToString("N");
            StringBuilder message = new StringBuilder();
            message.AppendLine("Id: " + id);
            message.AppendLine("Gateway: " + m_GatewayUrl);
            message.AppendLine("Account: " + m_UserName);
            message.AppendLine("From: " + m_SenderId);
            message.AppendLine("To: " + to);
            message.AppendLine("Sent: " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            message.AppendLine();
            message.AppendLine(_Text);
            Directory.CreateDirectory(OutboxDirectory);
            File.WriteAllText(Path.Combine(OutboxDirectory, string.Format("{0:yyyyMMddHHmmssfff}-{1}.txt", DateTime.Now, id)), message.ToString());
            return id;
        }
    }
}
