#region

using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for one line of text in a small window with a prompt, OK and Cancel.
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// Shows the prompt with the default value; on OK _Value is the text entered, trimmed.
        /// When a value is required, OK with nothing entered says so (the required message, or a
        /// default one) and keeps the window open.
        /// </summary>
        public static DialogResult ShowInputBox(out string _Value, string _DefaultValue, bool _Required, string _Prompt, string _Title, string _RequiredMessage, IWin32Window _Owner, Icon _Icon)
        {
            _Value = _DefaultValue ?? "";
            using (ThemedForm frmInput = new ThemedForm())
            {
                Label lblPrompt = new Label { Text = _Prompt ?? "", Location = new Point(10, 10), Size = new Size(360, 20) };
                TextBox txtValue = new TextBox { Text = _DefaultValue ?? "", Location = new Point(10, 35), Size = new Size(360, 20) };
                ButtonFlat btnOK = new ButtonFlat { _ButtonType = enButtonType.Primary, Text = "OK", Location = new Point(170, 70), Size = new Size(95, 35) };
                ButtonFlat btnCancel = new ButtonFlat { _ButtonType = enButtonType.WarningInverted, Text = "CANCEL", Location = new Point(275, 70), Size = new Size(95, 35), DialogResult = DialogResult.Cancel };
                btnOK.Click += (sender, e) =>
                {
                    if (_Required && string.IsNullOrWhiteSpace(txtValue.Text))
                    {
                        Msg.Err(string.IsNullOrWhiteSpace(_RequiredMessage) ? CLocale.GetTextByName("VALUE_REQUIRED", "Please enter a value.") : _RequiredMessage, frmInput);
                        return;
                    }
                    frmInput.DialogResult = DialogResult.OK;
                };

                frmInput.Text = _Title ?? "";
                frmInput.ClientSize = new Size(380, 115);
                frmInput.Sizable = false;
                frmInput.MaximizeBox = false;
                frmInput.MinimizeBox = false;
                frmInput.BackColor = Color.White;
                frmInput.AcceptButton = btnOK;
                frmInput.CancelButton = btnCancel;
                if (_Icon != null)
                {
                    frmInput.Icon = _Icon;
                }
                frmInput.Controls.AddRange(new Control[] { lblPrompt, txtValue, btnOK, btnCancel });

                DialogResult result = frmInput.ShowDialog(_Owner);
                if (result == DialogResult.OK)
                {
                    _Value = txtValue.Text.Trim();
                }
                return result;
            }
        }
    }
}
