#region

using System;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public class CAppInfo
    {
        public CAppInfo(string _Name, int _Major, int _Minor, int _Build, int _Revision)
        {
            Name = _Name;
            Major = _Major;
            Minor = _Minor;
            Build = _Build;
            Revision = _Revision;
        }

        public string Name { get; }
        public int Major { get; }
        public int Minor { get; }
        public int Build { get; }
        public int Revision { get; }

        public Version ToVersion()
        {
            return new Version(Major, Minor, Build, Revision);
        }

        public string ToLongString()
        {
            return string.Format("{0} v{1}", Name, ToVersion());
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
