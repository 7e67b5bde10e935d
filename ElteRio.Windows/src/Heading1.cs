#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Windows.Theme;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A window's heading. Its text is a text id shown in the user's language (unless translation
    /// is off); with the theme enabled it takes the theme's colours.
    /// </summary>
    public class Heading1 : Label
    {
        private bool m_ThemeEnabled = true;

        public Heading1()
        {
            Font = new Font("Tahoma", 12f, FontStyle.Bold);
            TextAlign = ContentAlignment.MiddleLeft;
            ThemeRenderer.OnThemeChanged += ApplyTheme;
            ApplyTheme();
        }

        [DefaultValue(true)]
        public bool _TranslationEnabled { get; set; } = true;

        [DefaultValue(true)]
        public bool _ThemeEnabled
        {
            get => m_ThemeEnabled;
            set
            {
                m_ThemeEnabled = value;
                ApplyTheme();
            }
        }

        public string _DisplayText
        {
            get => Text;
            set => Text = value;
        }

        private void ApplyTheme()
        {
            if (m_ThemeEnabled)
            {
                BackColor = ThemeRenderer.Theme.BackgroundGradientBottomColor;
                ForeColor = ThemeRenderer.Theme.MouseUpFontColor;
            }
        }

        private void ApplyTheme(CTheme theme) => ApplyTheme();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ThemeRenderer.OnThemeChanged -= ApplyTheme;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text as shown: its translation, when translation is on.
        /// </summary>
        private string ShownText => _TranslationEnabled ? CLocale.GetTextByName(Text) : Text;

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak |
                                    ((TextAlign & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0 ? TextFormatFlags.HorizontalCenter :
                                     (TextAlign & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? TextFormatFlags.Right : TextFormatFlags.Left);
            TextRenderer.DrawText(e.Graphics, ShownText, Font, ClientRectangle, ForeColor, flags);
        }
    }
}
