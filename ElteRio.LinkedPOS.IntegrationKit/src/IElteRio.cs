namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The program's context under the maker's other product name (CClientContext.FenreTor).
    /// </summary>
    public interface IElteRio
    {
    }
}
