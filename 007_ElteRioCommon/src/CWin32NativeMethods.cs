#region

using System;
using System.Runtime.InteropServices;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The Win32 calls the program makes. Under Mono on Linux, gdi32.dll is the stand-in in
    /// stubs/gdi32 (App.config maps it).
    /// </summary>
    public static class CWin32NativeMethods
    {
        [DllImport("gdi32.dll")]
        public static extern IntPtr CreatePen(enPENSTYLES fnPenStyle, int nWidth, int crColor);

        [DllImport("gdi32.dll")]
        public static extern int SetROP2(IntPtr hdc, int fnDrawMode);

        [DllImport("gdi32.dll")]
        public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

        [DllImport("gdi32.dll")]
        public static extern IntPtr GetStockObject(int fnObject);

        [DllImport("gdi32.dll")]
        public static extern bool Rectangle(IntPtr hdc, int nLeftRect, int nTopRect, int nRightRect, int nBottomRect);

        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
