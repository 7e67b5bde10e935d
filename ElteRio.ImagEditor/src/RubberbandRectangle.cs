/*
 * Draws a rectangle outline onto a Graphics surface through raw GDI calls, using the XOR raster
 * operation and the stock hollow brush so only the border is touched. Each call borrows the device
 * context, creates a one-pixel pen in the chosen style, draws, puts back the old pen and brush,
 * deletes the pen, and releases the context.
 */
#region

using System;
using System.Drawing;

#endregion

namespace ElteRio.ImagEditor
{
    public class RubberbandRectangle : IDisposable
    {
        private int BLACK_PEN = 0x000000; // 0x00bbggrr
        private Common.enPENSTYLES penStyle;
        private int NULL_BRUSH = 5;
        private int R2_XORPEN = 7;

        public RubberbandRectangle()
        {
            penStyle = Common.enPENSTYLES.PS_DOT;
        }

        #region IDisposable Members

        private bool m_Dispose;

        protected object SyncLocker = new object();

        public void Dispose()
        {
            if (!m_Dispose)
            {
                lock (SyncLocker)
                {
                    // The second check inside the lock keeps two concurrent callers from both
                    // acting after passing the outer test.
                    if (!m_Dispose)
                    {
                        m_Dispose = true;
                    }
                }
            }
        }

        #endregion


        public Common.enPENSTYLES PenStyle
        {
            get => penStyle;
            set => penStyle = value;
        }

        public void DrawXORRectangle(Graphics grp, int X1, int Y1, int X2, int Y2)
        {
            // While the HDC is held the Graphics object cannot be used, so ReleaseHdc at the end
            // must run before the caller draws with grp again.
            var hdc = grp.GetHdc();
            var hPen = Common.CWin32NativeMethods.CreatePen(penStyle, 1, BLACK_PEN);

            Common.CWin32NativeMethods.SetROP2(hdc, R2_XORPEN);

            // SelectObject returns the previously selected objects; they are put back below before
            // DeleteObject, because a pen still selected into a DC should not be deleted.
            var hObjOldPen = Common.CWin32NativeMethods.SelectObject(hdc, hPen);
            var hObjOldBrush = Common.CWin32NativeMethods.SelectObject(hdc, Common.CWin32NativeMethods.GetStockObject(NULL_BRUSH));

            // The two points are opposite corners, and the null brush leaves the interior
            // unpainted.
            Common.CWin32NativeMethods.Rectangle(hdc, X1, Y1, X2, Y2);

            Common.CWin32NativeMethods.SelectObject(hdc, hObjOldBrush);
            Common.CWin32NativeMethods.SelectObject(hdc, hObjOldPen);

            Common.CWin32NativeMethods.DeleteObject(hPen);

            grp.ReleaseHdc(hdc);
        }
    }
}
