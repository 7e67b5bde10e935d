namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Raised by a FloorDisplayCanvas in pick mode when a table is clicked.
    /// </summary>
    public delegate void FloorDisplayObjectSelected(IFloorDisplayObject _FloorDisplayObject);
}
