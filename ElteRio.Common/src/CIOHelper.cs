#region

using System.IO;

#endregion

namespace ElteRio.Common
{
    public static class CIOHelper
    {
        public static void CreateDirectory(string path)
        {
            Directory.CreateDirectory(path);
        }
    }
}
