namespace ElteRio.Windows.Theme
{
    public enum enButtonState
    {
        Normal,
        Pressed
    }
}
