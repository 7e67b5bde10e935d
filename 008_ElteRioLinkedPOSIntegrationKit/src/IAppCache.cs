#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The lists the program keeps in memory (CAppCache).
    /// </summary>
    public interface IAppCache
    {
        List<VMTaxDefinitions> ItemSaleTaxDefinations { get; }
        List<VMDiscountDefinitions> CustomerItemDiscountDefinations { get; }
        List<ElteRio.Common.VMCacheStrItem> Countries { get; }
    }
}
