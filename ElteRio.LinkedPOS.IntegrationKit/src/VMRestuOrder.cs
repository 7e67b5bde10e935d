#region

using System;
using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A restaurant order with its totals, lines and payments.
    /// </summary>
    public class VMRestuOrder : VMSaleOrder
    {
        public string RestuOrderIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public string AccountIdFK { get; set; }
        public string StartEndOfDayId { get; set; }
        public int PaymentModeIdFK { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public decimal OrderSubTotal { get; set; }
        public decimal GrandDiscountAmount { get; set; }
        public decimal DeliveryCharges { get; set; }
        public decimal Tip { get; set; }
        public decimal ServiceChargesTotal { get; set; }
        public decimal GrandTaxAmount { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal PaidSettled { get; set; }
        public decimal CostOfGoodsSold { get; set; }
        public List<VMRestuOrderItemSold> SoldItems { get; set; }
        public List<VMTaxDefinitionSold> AppliedInvoiceTaxRuleList { get; set; }
        public List<VMPaymentInfo> PaymentInfoList { get; set; }
        public int FloorId { get; set; }
        public int RestuOrderStatusIdFK { get; set; }
        public int TableOrRoomId { get; set; }
        public ElteRio.Common.enAction Action { get; set; }
        public int OrderSourceTypeIdFK { get; set; }
        public int OrderTypeIdFK { get; set; }
        public int RestuOrderStageIdFK { get; set; }
        public string FloorName { get; set; }
        public string TableOrRoomName { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime ModifiedDate { get; set; }
    }
}
