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
        public static bool AllowItemVariants { get; set; }
        public static bool AllowOverSelling { get; set; }
        public static bool DoNotAllowSalesAfterUserCompletedEndOfDay { get; set; }
        public static bool EnableDepopsitItems { get; set; }
        public static bool EnableForeignCurrencies { get; set; }
        public static bool EnableLaybySales { get; set; }
        public static bool EnableOnScreenKeyboard { get; set; }
        public static bool EnableRegisterStartEndOfDay { get; set; }
        public static bool ForceRegisterStartEndOfDay { get; set; }
        public static bool IsDataSyncingEnabled { get; set; }
        public static bool IsEndOfDayCompleted { get; set; }
        public static bool IsFirstRunStepCompleted { get; set; }
        public static bool IsStartEndOfDayDateChanged { get; set; }
        public static bool IsStartOfDayCancelledByUser { get; set; }
        public static bool IsStartOfDayCompleted { get; set; }
        public static bool LinkedItemDeptSecCatSubCat { get; set; }
        public static bool LoyaltyProgramFeatureEnabled { get; set; }
        public static bool MergeSameItemsInSaleOrder { get; set; }
        public static bool OnAddingModifierAskForQuantity { get; set; }
        public static bool PropertyManagementFeatureEnabled { get; set; }
        /// <summary>
        /// A new register day is due: the day that was started is let go.
        /// </summary>
        public static void ReSetStartOfDayCompleted()
        {
            IsStartOfDayCompleted = false;
            StartEndOfDayId = null;
        }

        public static void ReSetEndOfDayCompleted()
        {
            IsEndOfDayCompleted = false;
        }

        public static bool RestaurantSalesFeatureEnabled { get; set; }
        public static void SetStartOfDayCompleted()
        {
            IsStartOfDayCompleted = true;
            IsEndOfDayCompleted = false;
        }

        public static void SetEndOfDayCompleted()
        {
            IsEndOfDayCompleted = true;
        }

        public static bool ShowNonStockItems { get; set; }
        public static bool ShowProducts { get; set; }
        public static string StartEndOfDayId { get; set; }
        public static int WeighingBarcodeDigitsAfterDecimalInPrice { get; set; } = 2;
        public static int WeighingBarcodeDigitsAfterDecimalInQuantity { get; set; } = 3;
        /// <summary>
        /// A weighing scale's barcode: the prefix it starts with, then the item's code of this
        /// length, then the price or the weight (WeighingBarcodeContains,
        /// enWeighingScaleBarcodeContains), then one check digit.
        /// </summary>
        public static string WeighingBarcodePrefix { get; set; } = "2";
        public static int WeighingBarcodeItemCodeLength { get; set; } = 5;
        public static int WeighingBarcodeContains { get; set; } = 1;
    }
}
