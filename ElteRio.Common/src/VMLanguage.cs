namespace ElteRio.Common
{
    /// <summary>
    /// The language the program shows its texts in.
    /// </summary>
    public class VMLanguage
    {
        public string LanguageISO2 { get; set; }
    }
}
