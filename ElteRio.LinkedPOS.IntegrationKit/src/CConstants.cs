namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The numbers the discount rules are written in: the LSTConditions and badge rows of the schema.
    /// </summary>
    public static class CConstants
    {
        public const int LP_NO = 0;

        public const int LP_DISCOUNT_DEFINITION_TYPE_FIXED_AMOUNT = 1;
        public const int LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT = 2;

        public const int LP_DISCOUNTS_APPLIES_ALL_SALES = 0;
        public const int LP_DISCOUNTS_APPLIES_SPECIFIC_AUDIENCE = 1;

        public const int LP_DISCOUNT_CONDITIONS_ANY = 0;
        public const int LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC = 1;
        public const int LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS = 2;
        public const int LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_NON_MEMEBER = 3;
        public const int LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_MEMEBER = 4;
        public const int LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_EMPLOYEE = 5;

        public const int LP_CUSTOMER_BADGE_REGULAR = 1;
        public const int LP_CUSTOMER_BADGE_MEMBER = 2;
        public const int LP_CUSTOMER_BADGE_EMPLOYEE = 3;
    }
}
