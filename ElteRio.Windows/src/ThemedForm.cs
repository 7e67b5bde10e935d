#region

using System;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The base of the program's windows. Its icon is kept in m_ICON, which the white label (WL)
    /// sets, and is applied when the window loads; its caption then shows in the current language.
    /// </summary>
    public class ThemedForm : Form
    {
        private Icon m_ICON;

        public ThemedForm()
        {
            Font = new Font("Tahoma", 8.25f);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Whether the user may resize the window.
        /// </summary>
        public bool Sizable
        {
            get => FormBorderStyle == FormBorderStyle.Sizable;
            set => FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
        }

        protected override void OnLoad(EventArgs e)
        {
            if (m_ICON != null)
            {
                Icon = m_ICON;
            }
            Text = CLocale.GetTextByName(Text, Text);
            base.OnLoad(e);
        }
    }
}
