#region

using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The program's check box: its Text is a text id, shown in the user's language once the control
    /// is created.
    /// </summary>
    public class CheckBoxEx : CheckBox
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Text = CLocale.GetTextByName(Text, Text);
        }
    }
}
