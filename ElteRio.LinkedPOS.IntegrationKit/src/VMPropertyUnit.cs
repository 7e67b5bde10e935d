namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A unit of the property (a room), on its floor, with its type and its rate a night; a new
    /// unit has the id 0.
    /// </summary>
    public class VMPropertyUnit
    {
        public int PropertyUnitIdPK { get; set; }
        public string PropertyUnitName { get; set; }
        public int PropertyUnitTypeIdFK { get; set; }
        public string FloorName { get; set; }
        public decimal RatePerNight { get; set; }
    }
}
