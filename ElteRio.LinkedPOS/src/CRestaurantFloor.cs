/*
 * Reads and writes a restaurant floor plan as XML. The plan parses the document and builds one
 * floor per Floor element under Floors, and each floor builds its objects through
 * FloorObjectFactory and lets each one read its own element. Saving writes the same element names
 * that Open reads, so a saved string opens again. After loading, floors and objects are each
 * sorted by OrderId.
 */
namespace ElteRio.LinkedPOS
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;
	using ElteRio.Barcoder;

	public class CRestaurantFloor
	{
		#region Properties

		public int OrderId { get; set; }
		public string FloorName { get; set; }

		private List<IFloorObject> m_FloorObjects = new List<IFloorObject>();
		/// <summary>
		/// Open swaps in a sorted copy of the list, so a list reference taken before Open goes
		/// stale.
		/// </summary>
		public List<IFloorObject> FloorObjectList => m_FloorObjects;

		#endregion

		#region Methods

		/// <summary>
		/// Does nothing when parentElem is null. Each object keeps its OrderId, which orders are
		/// keyed to.
		/// </summary>
		public void Save(XElement parentElem)
		{
			if (parentElem == null)
			{
				return;
			}

			var floorElem = new XElement("Floor");
			parentElem.Add(floorElem);
			floorElem.Add(new XElement("OrderId", OrderId));
			floorElem.Add(new XElement("FloorName", FloorName));

			var floorObjsElem = new XElement("FloorObjects");
			floorElem.Add(floorObjsElem);
			for (int i = 0, l = FloorObjectList.Count; i < l; ++i)
			{
				FloorObjectList[i].Save(floorObjsElem);
			}
		}

		/// <summary>
		/// Appends to the current list rather than replacing it. The ObjectType text goes through
		/// Enum.Parse, which throws on an unknown name, and a null object from the factory skips
		/// that element.
		/// </summary>
		public void Open(XElement floorElem)
		{
			OrderId = floorElem.GetElementInt32Value("OrderId", 1);
			FloorName = floorElem.GetElementStringValue("FloorName", "");

			var floorObjElems = floorElem.TryGetXElement("FloorObjects").Elements("FloorObject");
			if (floorObjElems != null && floorObjElems.Count() > 0)
			{
				foreach (var floorObjElem in floorObjElems)
				{
					var floorObj = FloorObjectFactory.CreateObject(
						(enRestaurantFloorObjectType) System.Enum.Parse(typeof(enRestaurantFloorObjectType), floorObjElem.TryGetXElement("ObjectType").Value), 0, 0);
					if (floorObj != null)
					{
						floorObj.Open(floorObjElem);
						FloorObjectList.Add(floorObj);
					}
				}

				// Restores the order of the ids.
				m_FloorObjects = m_FloorObjects.OrderBy(o => o.OrderId).ToList();
			}
		}
		#endregion
	}

	public class CRestaurantFloorPlan
	{
		#region Properties

		public List<CRestaurantFloor> Floors => m_Floors;

		#endregion

		#region Methods

		/// <summary>
		/// Malformed XML or malformed Version text throws before any floor is added. Floors are
		/// appended, so a second Open adds them again.
		/// </summary>
		public void Open(string _Xml)
		{
			XDocument xmlDoc = System.Xml.Linq.XDocument.Parse(_Xml);

			var fileVer = new System.Version(xmlDoc.Root.TryGetXElement("Version").Value);

			var floorElems = xmlDoc.Root.TryGetXElement("Floors").Elements("Floor");
			if (floorElems != null && floorElems.Count() > 0)
			{
				foreach (var floorElem in floorElems)
				{
					var floor = new CRestaurantFloor();
					floor.Open(floorElem);
					m_Floors.Add(floor);
				}

				// Floors are sorted by their ids, so tab order follows the order they were added in.
				m_Floors = m_Floors.OrderBy(o => o.OrderId).ToList();
			}
		}

		/// <summary>
		/// Stores the running application's version, not the one read by Open.
		/// </summary>
		public string Save()
		{
			var doc = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("FloorPlan"));
			doc.Root.Add(new XElement("Version", IntegrationKit.POSConstants.AppInfo.ToVersion().ToString()));

			var floorsElem = new XElement("Floors");
			doc.Root.Add(floorsElem);

			// Each floor keeps its OrderId, which orders are filtered on.
			for (int i = 0, l = m_Floors.Count; i < l; ++i)
			{
				m_Floors[i].Save(floorsElem);
			}

			return doc.ToString();
		}
		#endregion

		#region Variables

		/// <summary>
		/// Backing list returned by Floors, which Open writes to and then replaces directly.
		/// </summary>
		public List<CRestaurantFloor> m_Floors = new List<CRestaurantFloor>();

		#endregion

	}
}
