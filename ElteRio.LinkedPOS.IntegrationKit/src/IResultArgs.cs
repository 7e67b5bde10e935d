#region

using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The outcome of a request to the business core.
    /// </summary>
    public interface IResultArgs
    {
        enReturnCode ReturnCode { get; }
    }
}
