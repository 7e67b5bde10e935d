namespace ElteRio.Windows.Theme
{
    public delegate void ThemeChanged(CTheme theme);
}
