namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A rectangular table.
    /// </summary>
    public class RectangleTable : CFloorObject
    {
        public RectangleTable(int _X, int _Y) : base(enRestaurantFloorObjectType.RectangleTable, _X, _Y, new System.Drawing.Size(100, 60))
        {
        }
    }
}
