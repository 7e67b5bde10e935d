/*
 * Supplies ToolStrip rendering colors from the application theme. Each override reads
 * ThemeRenderer.Theme on every access instead of caching a value. As a result, the same table
 * instance reflects a theme switch on the next paint without being rebuilt, which is what lets
 * ToolStripEx simply repaint when the theme changes. Colors not overridden here keep the
 * ProfessionalColorTable defaults.
 */
#region

using System.Drawing;
using System.Windows.Forms;
using ElteRio.Windows.Theme;

#endregion

namespace ElteRio.ImagEditor
{
    public class ToolStripExProfessionalColorTable : ProfessionalColorTable
    {
        #region Overrides

        /// <summary>
        /// Every getter dereferences ThemeRenderer.Theme, so a theme must be set before any strip
        /// using this table paints.
        /// </summary>
        public override Color MenuBorder => ThemeRenderer.Theme.MenuBorder;


        public override Color MenuItemBorder => ThemeRenderer.Theme.MenuItemBorder;


        /// <summary>
        /// The three pressed values form one gradient, painted on a top-level menu item while its
        /// drop-down is open.
        /// </summary>
        public override Color MenuItemPressedGradientBegin => ThemeRenderer.Theme.MenuItemPressedGradientBegin;


        public override Color MenuItemPressedGradientMiddle => ThemeRenderer.Theme.MenuItemPressedGradientMiddle;


        public override Color MenuItemPressedGradientEnd => ThemeRenderer.Theme.MenuItemPressedGradientEnd;


        public override Color MenuItemSelectedGradientBegin => ThemeRenderer.Theme.MenuItemSelectedGradientBegin;


        public override Color MenuItemSelectedGradientEnd => ThemeRenderer.Theme.MenuItemSelectedGradientEnd;


        public override Color MenuItemSelected => ThemeRenderer.Theme.MenuItemSelected;


        public override Color ToolStripBorder => ThemeRenderer.Theme.ToolStripBorder;


        public override Color ToolStripContentPanelGradientBegin => ThemeRenderer.Theme.ToolStripContentPanelGradientBegin;


        public override Color ToolStripContentPanelGradientEnd => ThemeRenderer.Theme.ToolStripContentPanelGradientEnd;


        public override Color ToolStripDropDownBackground => ThemeRenderer.Theme.ToolStripDropDownBackground;


        /// <summary>
        /// Begin, middle and end form the background gradient of the strip itself.
        /// </summary>
        public override Color ToolStripGradientBegin => ThemeRenderer.Theme.ToolStripGradientBegin;


        public override Color ToolStripGradientMiddle => ThemeRenderer.Theme.ToolStripGradientMiddle;


        public override Color ToolStripGradientEnd => ThemeRenderer.Theme.ToolStripGradientEnd;


        public override Color ToolStripPanelGradientBegin => ThemeRenderer.Theme.ToolStripPanelGradientBegin;


        public override Color ToolStripPanelGradientEnd => ThemeRenderer.Theme.ToolStripPanelGradientEnd;
        /// <summary>
        /// The image margin is the column at the left of drop-down menus behind item icons.
        /// </summary>
        public override Color ImageMarginGradientBegin => ThemeRenderer.Theme.ImageMarginGradientBegin;

        public override Color ImageMarginGradientMiddle => ThemeRenderer.Theme.ImageMarginGradientMiddle;

        public override Color ImageMarginGradientEnd => ThemeRenderer.Theme.ImageMarginGradientEnd;

        #endregion
    }
}
