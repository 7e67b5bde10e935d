/*
 * A ToolStrip that paints through a custom renderer whose colors come from the current theme. It
 * subscribes to the static theme-changed event in the constructor and unsubscribes in
 * Dispose(true). This makes each theme switch repaint the strip with the new colors.
 */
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
        /// <summary>
        /// DefaultValue(true) matches the field initializer, so the designer treats true as
        /// unchanged and does not serialize it.
        /// </summary>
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

            // The handler is attached to a static event; Dispose detaches it, so the event does
            // not keep a closed ToolStripEx alive.
            m_OnThemeChanged = delegate
            {
                // Repaints immediately so the renderer reads the color table again and picks up
                // the new theme.
                Invalidate();
                Refresh();
            };
            ThemeRenderer.OnThemeChanged += m_OnThemeChanged;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ThemeChanged m_OnThemeChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ThemeRenderer.OnThemeChanged -= m_OnThemeChanged;
            }
            base.Dispose(disposing);
        }
    }
}
