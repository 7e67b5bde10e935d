namespace ElteRio.Windows
{
    /// <summary>
    /// The colour set a ButtonFlat paints with.
    /// </summary>
    public enum enButtonType
    {
        Default,
        DefaultLightLight,
        DefaultLight,
        DefaultDark,
        DefaultDarkDark,
        Primary,
        Secondary,
        Info,
        Success,
        Warning,
        WarningInverted,
        Danger,
        Flatten,
        Outline,
        ButtonLightGray,
        ButtonDarkGray,
        ButtonWhite,
        OrangeRounded,
        SQUARE,
        menu,
        meat,
        tabSelected
    }
}
