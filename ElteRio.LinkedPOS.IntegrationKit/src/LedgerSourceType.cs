namespace ElteRio.LinkedPOS.Common
{
    /// <summary>
    /// What a general ledger entry comes from (LedgerGeneral.LedgerGeneralSourceTypeIdFK).
    /// </summary>
    public static class LedgerSourceType
    {
        public const int FoodOrder = 1;
        public const int PropertyReservation = 1301;
        public const int SaleOrder = 2;
    }
}
