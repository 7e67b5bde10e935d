#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A horizontal line between fields, raised (3D) or flat in _LineColor, in the middle of its
    /// _SeparatorHeight.
    /// </summary>
    public class Separator : UserControl
    {
        private bool m_BorderStyle3D;
        private Color m_LineColor = SystemColors.ControlDark;
        private int m_SeparatorHeight = 5;

        public Separator()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            Height = m_SeparatorHeight;
        }

        public bool _BorderStyle3D { get => m_BorderStyle3D; set { m_BorderStyle3D = value; Invalidate(); } }
        public Color _LineColor { get => m_LineColor; set { m_LineColor = value; Invalidate(); } }
        public int _SeparatorHeight { get => m_SeparatorHeight; set { m_SeparatorHeight = value; Height = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            if (m_BorderStyle3D)
            {
                ControlPaint.DrawBorder3D(e.Graphics, new Rectangle(0, y - 1, Width, 2), Border3DStyle.Etched, Border3DSide.Top);
            }
            else
            {
                using (Pen pen = new Pen(m_LineColor))
                {
                    e.Graphics.DrawLine(pen, 0, y, Width, y);
                }
            }
        }
    }
}
