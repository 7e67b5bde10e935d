namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// An oval table, higher than it is wide.
    /// </summary>
    public class OvalVerticalTable : CFloorObject
    {
        public OvalVerticalTable(int _X, int _Y) : base(enRestaurantFloorObjectType.OvalVerticalTable, _X, _Y, new System.Drawing.Size(70, 120))
        {
        }
    }
}
