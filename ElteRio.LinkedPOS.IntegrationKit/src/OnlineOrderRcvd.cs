namespace ElteRio.LinkedPOS.IntegrationKit
{
    public delegate void OnlineOrderRcvd(VMOrders _Orders);
}
