namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// What a weighing scale's barcode carries after the item's code
    /// (CWeighingScaleBarcodeDetails.BarcodeContains, CRuntimeSettings.WeighingBarcodeContains).
    /// </summary>
    public enum enWeighingScaleBarcodeContains
    {
        Price = 1,
        Weight = 2
    }
}
