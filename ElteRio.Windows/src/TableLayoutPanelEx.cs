#region

using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A table layout that belongs to its window's container, so it is disposed with it.
    /// </summary>
    public class TableLayoutPanelEx : TableLayoutPanel
    {
        public TableLayoutPanelEx(IContainer container)
        {
            container?.Add(this);
        }
    }
}
