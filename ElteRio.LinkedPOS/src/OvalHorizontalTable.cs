namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// An oval table, wider than it is high.
    /// </summary>
    public class OvalHorizontalTable : CFloorObject
    {
        public OvalHorizontalTable(int _X, int _Y) : base(enRestaurantFloorObjectType.OvalHorizontalTable, _X, _Y, new System.Drawing.Size(120, 70))
        {
        }
    }
}
