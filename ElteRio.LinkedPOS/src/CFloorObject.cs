#region

using System.Drawing;
using System.Xml.Linq;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A floor plan object: kind, OrderId, caption, place and size, saved to and read from a
    /// FloorObject element.
    /// </summary>
    public class CFloorObject : IFloorObject
    {
        #region Properties

        public enRestaurantFloorObjectType ObjectType { get; }
        public int OrderId { get; set; }
        public string Text { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }

        #endregion

        #region Methods

        public CFloorObject(enRestaurantFloorObjectType _ObjectType, int _X, int _Y, Size _Size)
        {
            ObjectType = _ObjectType;
            Location = new Point(_X, _Y);
            Size = _Size;
        }

        public void Save(XElement _FloorObjsElem)
        {
            if (_FloorObjsElem == null)
            {
                return;
            }

            _FloorObjsElem.Add(new XElement("FloorObject",
                new XElement("ObjectType", ObjectType.ToString()),
                new XElement("OrderId", OrderId),
                new XElement("Text", Text ?? ""),
                new XElement("X", Location.X),
                new XElement("Y", Location.Y),
                new XElement("Width", Size.Width),
                new XElement("Height", Size.Height)));
        }

        /// <summary>
        /// A missing or malformed value keeps what the object has.
        /// </summary>
        public void Open(XElement _FloorObjElem)
        {
            if (_FloorObjElem == null)
            {
                return;
            }

            OrderId = ReadInt32(_FloorObjElem, "OrderId", OrderId);
            Text = _FloorObjElem.Element("Text")?.Value ?? Text;
            Location = new Point(ReadInt32(_FloorObjElem, "X", Location.X), ReadInt32(_FloorObjElem, "Y", Location.Y));
            Size = new Size(ReadInt32(_FloorObjElem, "Width", Size.Width), ReadInt32(_FloorObjElem, "Height", Size.Height));
        }

        private static int ReadInt32(XElement _Elem, string _Name, int _DefaultValue)
        {
            int value;
            return int.TryParse(_Elem.Element(_Name)?.Value, out value) ? value : _DefaultValue;
        }

        #endregion
    }
}
