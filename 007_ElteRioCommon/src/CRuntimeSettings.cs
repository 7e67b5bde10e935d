namespace ElteRio.Common
{
    /// <summary>
    /// The settings in force while the program runs, taken at start from its config file and the
    /// database's settings.
    /// </summary>
    public static class CRuntimeSettings
    {
        public static bool AllowFingerPrintSignIn { get; set; }
        public static bool AllowFaceRecognitionSignIn { get; set; }
        public static bool AllowMageneticStripeCardSignIn { get; set; }
        public static bool AllowPinCodeSignIn { get; set; }
        public static int PinCodeLength { get; set; } = 4;
        public static bool IsSecurityEnabledForExpress { get; set; }
    }
}
