#region

using System.Windows.Forms;

#endregion

namespace ElteRio.Windows.Theme
{
    /// <summary>
    /// Paints tool strips and menus with the theme's colour table.
    /// </summary>
    public class CustomToolStripRenderer : ToolStripProfessionalRenderer
    {
        public CustomToolStripRenderer(ProfessionalColorTable colorTable) : base(colorTable)
        {
        }
    }
}
