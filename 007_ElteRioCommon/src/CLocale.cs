namespace ElteRio.Common
{
    /// <summary>
    /// The texts of the user's language, looked up by name.
    /// </summary>
    public static class CLocale
    {
        /// <summary>
        /// A name that has no text in the current language reads as itself.
        /// </summary>
        public static string GetTextByName(string name)
        {
            return name;
        }

        public static string GetTextByName(string name, string defaultText)
        {
            return defaultText;
        }

        /// <summary>
        /// Amounts are rounded to this many decimals.
        /// </summary>
        public static int DigitsAfterDecimalInAmount { get; set; } = 2;
    }
}
