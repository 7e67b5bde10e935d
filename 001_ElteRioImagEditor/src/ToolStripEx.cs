#region

using System.ComponentModel;
using System.Diagnostics;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using System.Windows.Forms;

#endregion

namespace ElteRio.ImagEditor
{
    public class ToolStripEx : ToolStrip
    {
        [DefaultValue(true)]
        public bool _TranslationEnabled
        {
            get => m_TranslationEnabled;
            set => m_TranslationEnabled = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_TranslationEnabled = true;

        public ToolStripEx()
        {
            RenderMode = ToolStripRenderMode.Professional;
            Renderer = new CustomToolStripRenderer(new ToolStripExProfessionalColorTable());

            // The handler is attached to a static event and never detached, so the event keeps
            // every ToolStripEx alive.
            ThemeRenderer.OnThemeChanged += delegate
            {
                Invalidate();
                // Refresh repaints at once, so the colour table rereads the new theme colours
                // right away.
                Refresh();
            };
        }
    }
}
