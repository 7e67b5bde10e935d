#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// What a FloorDisplayCanvas shows for one floor plan object: the object, the canvas it is on,
    /// and the open order that occupies it, if any.
    /// </summary>
    public interface IFloorDisplayObject
    {
        FloorDisplayCanvas FloorDisplayCanvas { get; }
        IFloorObject FloorObject { get; set; }
        bool IsOccupied { get; set; }
        VMRestuOrder RestuOrder { get; set; }
        void SetSize(int _Width, int _Height);
    }
}
