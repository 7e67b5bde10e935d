#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A labelled data-entry field: the label above, the input below. The label text is a text id
    /// shown in the user's language, with an asterisk when the field is mandatory.
    /// </summary>
    public class FieldBase : UserControl
    {
        private readonly Label m_Label = new Label { Dock = DockStyle.Top, TextAlign = ContentAlignment.BottomLeft };
        private string m_LabelText = "";
        private bool m_Mandatory;
        private bool m_BorderBottom;

        public FieldBase()
        {
            AutoSize = true;
            Controls.Add(m_Label);
        }

        /// <summary>
        /// Puts the input under the label.
        /// </summary>
        protected void AddInput(Control input)
        {
            input.Dock = DockStyle.Top;
            Controls.Add(input);
            input.BringToFront();
            input.KeyUp += (s, e) => _OnKeyUp?.Invoke(this, e);
        }

        public event KeyEventHandler _OnKeyUp;

        public string _LabelText
        {
            get => m_LabelText;
            set
            {
                m_LabelText = value ?? "";
                ShowLabel();
            }
        }

        /// <summary>
        /// The label as the user reads it.
        /// </summary>
        [Browsable(false)]
        public string _LabelDisplayText => CLocale.GetTextByName(m_LabelText);

        public bool _Mandatory
        {
            get => m_Mandatory;
            set
            {
                m_Mandatory = value;
                ShowLabel();
            }
        }

        public virtual bool _ReadOnly { get; set; }

        /// <summary>
        /// Whether what is typed is taken as a text id to translate; kept for the designer.
        /// </summary>
        public bool IsInputTranslateable { get; set; }

        /// <summary>
        /// Draws a line under the field.
        /// </summary>
        public bool _BorderBottom
        {
            get => m_BorderBottom;
            set
            {
                m_BorderBottom = value;
                Invalidate();
            }
        }

        private void ShowLabel()
        {
            m_Label.Text = _LabelDisplayText + (m_Mandatory ? " *" : "");
        }

        /// <summary>
        /// Gives the label the height its font needs, whatever scaling made of it.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            m_Label.Height = m_Label.PreferredHeight;
            base.OnLayout(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (m_BorderBottom)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            }
        }
    }
}
