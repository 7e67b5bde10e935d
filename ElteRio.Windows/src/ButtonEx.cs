namespace ElteRio.Windows
{
    /// <summary>
    /// The program's push button: a ButtonFlat whose DisplayText is its caption.
    /// </summary>
    public class ButtonEx : ButtonFlat
    {
        public ButtonEx()
        {
            Height = 30;
        }

        public string DisplayText
        {
            get => _DisplayText;
            set => _DisplayText = value;
        }
    }
}
