namespace ElteRio.Common
{
    public static class CGlobal
    {
        /// <summary>
        /// The vendor's web site for online sign-in; none is set here.
        /// </summary>
        public static string UrlPrimary { get; set; }
    }
}
