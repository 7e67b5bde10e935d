#region

using System.Collections.Generic;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    public class VMLSTPropertyServices
    {
        public int PropertyServiceIdPK { get; set; }
        public string PropertyServiceName { get; set; }
        public decimal ServicePrice { get; set; }
        public enAction Action { get; set; }
        public List<VMPropertyServiceTaxes> PropertyServiceTaxes { get; set; }
    }
}
