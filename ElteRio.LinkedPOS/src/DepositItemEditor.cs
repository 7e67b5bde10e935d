#region

using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item editor for a deposit item, which it saves as one.
    /// </summary>
    public class DepositItemEditor : ItemEditor
    {
        protected override enItemType ItemType => enItemType.Deposit;
    }
}
