namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// How a sold or quoted line is discounted beyond its rules; names that callers spell several
    /// ways are one value.
    /// </summary>
    public enum enItemSpecialSaleType
    {
        None,
        Regular = None,
        SpecialDiscount,
        DiscountPercentage = SpecialDiscount,
        FixedDiscount,
        DiscountFixed = FixedDiscount,
        Gift,
        Sample,
        Promotion
    }
}
