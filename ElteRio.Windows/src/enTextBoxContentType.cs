namespace ElteRio.Windows
{
    /// <summary>
    /// What a text field takes: any character, printable characters only, or free text with lines.
    /// </summary>
    public enum enTextBoxContentType
    {
        ANY,
        AllPrintableCharacters,
        DescriptionText
    }
}
