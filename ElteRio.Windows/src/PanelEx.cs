#region

using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The panel the program's windows lay their fields out on.
    /// </summary>
    public class PanelEx : Panel
    {
    }
}
