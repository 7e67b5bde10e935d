namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The kinds of object a restaurant floor plan holds; the plan's XML names them by these names.
    /// </summary>
    public enum enRestaurantFloorObjectType
    {
        Line,
        RectangleTable,
        OvalHorizontalTable,
        OvalVerticalTable
    }
}
