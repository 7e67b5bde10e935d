#region

using System;
using System.Diagnostics;
using System.Linq;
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

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        public delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// A keyboard hook that passes every key on.
        /// </summary>
        public static IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            return CallNextHookEx(IntPtr.Zero, nCode, wParam, lParam);
        }

        /// <summary>
        /// Brings the window of the other running instance of the program to the front, where the
        /// system gives it one.
        /// </summary>
        public static void ActivateRunningInstance(string _POSName)
        {
            Process current = Process.GetCurrentProcess();
            foreach (Process process in Process.GetProcessesByName(current.ProcessName).Where(p => (p.Id != current.Id) && (p.MainWindowHandle != IntPtr.Zero)))
            {
                SetForegroundWindow(process.MainWindowHandle);
            }
        }
    }
}
