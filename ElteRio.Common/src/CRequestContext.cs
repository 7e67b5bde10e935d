#region

using System.Collections.Generic;

#endregion

namespace ElteRio.DbClient
{
    /// <summary>
    /// Who asks: the offices whose rows a request may see (none listed: all) and the language.
    /// </summary>
    public class CRequestContext
    {
        public List<int> Offices { get; } = new List<int>();
        public string LanguageISO2 { get; set; }
    }
}
