namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Raised by a FloorDisplayCanvas when a table is clicked to work on it.
    /// </summary>
    public delegate void FloorDisplayObjectActivated(IFloorDisplayObject _FloorDisplayObject);
}
