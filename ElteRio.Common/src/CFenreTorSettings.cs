#region

using System;
using System.IO;
using Newtonsoft.Json;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Settings that a JSON file beside the config file (LinkedPOS.exe.config.json) may hold.
    /// </summary>
    public class CFenreTorSettings
    {
        public Guid ProgID { get; set; }
        public enClientMode ProgMode { get; set; }

        /// <summary>
        /// The settings the file holds; null when it can't be read.
        /// </summary>
        public CFenreTorSettings Open()
        {
            try
            {
                return JsonConvert.DeserializeObject<CFenreTorSettings>(File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + ".json"));
            }
            catch (Exception ex) when ((ex is IOException) || (ex is JsonException))
            {
                return null;
            }
        }
    }
}
