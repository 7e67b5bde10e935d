namespace ElteRio.Windows.Theme
{
    /// <summary>
    /// The colour scheme in use. Controls read ThemeRenderer.Theme each time they paint and repaint
    /// on OnThemeChanged.
    /// </summary>
    public static class ThemeRenderer
    {
        public static CTheme Theme { get; private set; } = CTheme.FromName(null);

        public static event ThemeChanged OnThemeChanged;

        /// <summary>
        /// Applies the scheme of that name (CAppConfig.Theme); an unknown name gives the default.
        /// </summary>
        public static void InitTheme(string themeName)
        {
            Theme = CTheme.FromName(themeName);
            OnThemeChanged?.Invoke(Theme);
        }
    }
}
