namespace ElteRio.LinkedPOS.IntegrationKit
{
    public static class CDefinitions
    {
        /// <summary>
        /// No index: a cached entry that belongs to no office.
        /// </summary>
        public const int COD_INVALID_INDEX = -1;
    }
}
