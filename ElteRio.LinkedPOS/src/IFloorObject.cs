#region

using System.Drawing;
using System.Xml.Linq;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// One object of a restaurant floor plan (a table or a line): its kind, place, size and
    /// caption; OrderId is its position in the floor and doubles as the table id that orders
    /// name.
    /// </summary>
    public interface IFloorObject
    {
        enRestaurantFloorObjectType ObjectType { get; }
        int OrderId { get; set; }
        string Text { get; set; }
        Point Location { get; set; }
        Size Size { get; set; }

        /// <summary>
        /// Adds a FloorObject element for this object under the given element.
        /// </summary>
        void Save(XElement _FloorObjsElem);

        /// <summary>
        /// Reads the object back from a FloorObject element that Save wrote.
        /// </summary>
        void Open(XElement _FloorObjElem);
    }
}
