#region

using System.Xml.Linq;
using ElteRio.Common;

#endregion

namespace ElteRio.Barcoder
{
    /// <summary>
    /// Reading the child elements of an XML element: a missing element reads as empty.
    /// </summary>
    public static class CXmlHelper
    {
        public static XElement TryGetXElement(this XElement _Element, string _Name)
        {
            return _Element.Element(_Name) ?? new XElement(_Name);
        }

        public static int GetElementInt32Value(this XElement _Element, string _Name, int _DefaultValue)
        {
            return CTypeHelper.ToInt32(_Element.Element(_Name)?.Value, _DefaultValue).Value;
        }

        public static string GetElementStringValue(this XElement _Element, string _Name, string _DefaultValue)
        {
            return _Element.Element(_Name)?.Value ?? _DefaultValue;
        }
    }
}
