// Stand-in: the search of the network for a SQL Server database of the program. There is no SQL
// Server here, so it finds none.
using System.Collections.Generic;

namespace ElteRio.LinkedPOS.IntegrationKit
{
    public static class CDbConnectionExplorer
    {
        public static Dictionary<string, string> ExploreSqlServerDatabse(string _p0, string _p1, string _LangISO, string _p3)
        {
            return null;
        }
    }
}
