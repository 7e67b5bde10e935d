/*
 * Puts the white-label system icon on a form and in a shared environment setting; themed forms
 * also get it written into a private field via reflection.
 */
using System.Windows.Forms;
using System.Drawing;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.WhiteLabel;
using System.Reflection;

namespace ElteRio.LinkedPOS.WhiteLabel
{
    /// <summary>
    /// Short for White Label to Accomplish Brevity
    /// </summary>
    public class WL
    {
        private static FieldInfo m_FieldInfo = null;

        public static void Apply(Form form)
        {
            if (form == null)
            {
                return;
            }

            CEnvironment.ICON = WLConstants.SystemIcon;
            form.Icon = WLConstants.SystemIcon;

            if (form is ThemedForm)
            {
                if (m_FieldInfo == null)
                {
                    // DeclaredOnly searches only fields declared on ThemedForm itself, not base
                    // types.
                    m_FieldInfo = typeof(ThemedForm)
                        .GetField(
                            "m_ICON",
                            BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly
                            );
                }
                // A missing field leaves this null, so the write is skipped and the lookup retried
                // next call.
                if (m_FieldInfo != null)
                {
                    m_FieldInfo.SetValue(form, WLConstants.SystemIcon);
                }
            }

        }


    }
}
