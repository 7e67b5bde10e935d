namespace ElteRio.Common
{
    /// <summary>
    /// The licence of this installation. Until a licence has been confirmed by the vendor's
    /// licence server it grants no edition and no client mode.
    /// </summary>
    public class CLicenseInfo
    {
        public static readonly CLicenseInfo INSTANCE = new CLicenseInfo();

        public enEdition Edition { get; private set; }
        public enClientMode ClientMode { get; private set; }
    }
}
