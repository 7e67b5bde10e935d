namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The size of the touch screens' buttons, in five steps from the smallest to the largest.
    /// The screens name the steps in three ways (vs*, the upper-case names, and the menu control's
    /// Medium..Largest, whose Medium is its smallest step); each step is one value. The two
    /// Size*xSystem* values size the order grid's text against the system font.
    /// </summary>
    public enum enSize
    {
        vsSmallest = 1,
        SMALL = vsSmallest,
        Medium = vsSmallest,
        vsSmall = 2,
        MEDIUM_SMALL = vsSmall,
        Smaller = vsSmall,
        vsMedium = 3,
        MEDIUM = vsMedium,
        Normal = vsMedium,
        vsLarge = 4,
        MEDIUM_LARGE = vsLarge,
        Large = vsLarge,
        vsLargest = 5,
        LARGE = vsLargest,
        Largest = vsLargest,
        Size50xSystemSmall = 6,
        Size70xSystemLarge = 7
    }
}
