#region

using System;
using System.Globalization;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;

#endregion

namespace ElteRio.Common
{
    public static class CUtility
    {
        public static DateTime GetCurrentDateTime()
        {
            return CDT.GetCurrentDateTime();
        }

        /// <summary>
        /// The folder the program runs from.
        /// </summary>
        public static DirectoryInfo ApplicationDirectory => new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

        /// <summary>
        /// Runs the method on the thread that owns the control and waits for it; on the calling
        /// thread when the control has no window yet.
        /// </summary>
        public static void InvokeUIMethod(this Control control, UIMethodDelegate method)
        {
            if ((control != null) && control.IsHandleCreated && control.InvokeRequired)
            {
                control.Invoke(method);
            }
            else
            {
                method();
            }
        }

        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        #region The machine

        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        public static string GetProcessUser()
        {
            return Environment.UserName;
        }

        /// <summary>
        /// The machine's processor as the operating system names it.
        /// </summary>
        public static string GetProcessorId()
        {
            return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? (Environment.ProcessorCount + " x " + (Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit"));
        }

        private static NetworkInterface[] UpInterfaces()
        {
            return NetworkInterface.GetAllNetworkInterfaces()
                                   .Where(n => (n.OperationalStatus == OperationalStatus.Up) && (n.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                                   .ToArray();
        }

        public static string GetMACAddress()
        {
            return UpInterfaces().Select(n => n.GetPhysicalAddress().ToString()).FirstOrDefault(a => a.Length > 0) ?? "";
        }

        public static string GetIPAddress()
        {
            return Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(a => (a.AddressFamily == AddressFamily.InterNetwork) && !IPAddress.IsLoopback(a))?.ToString() ?? "";
        }

        /// <summary>
        /// Whether the machine has a network connection up, other than to itself.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            return UpInterfaces().Length > 0;
        }

        #endregion

        /// <summary>
        /// The outline of a rectangle with rounded corners of the given radius; null for an empty
        /// rectangle.
        /// </summary>
        public static GraphicsPath GetPath(Rectangle rc, int radius)
        {
            if ((rc.Width <= 0) || (rc.Height <= 0))
            {
                return null;
            }

            GraphicsPath path = new GraphicsPath();
            int diameter = Math.Min(2 * radius, Math.Min(rc.Width, rc.Height));

            if (diameter <= 0)
            {
                path.AddRectangle(rc);
                return path;
            }

            path.AddArc(rc.Left, rc.Top, diameter, diameter, 180, 90);
            path.AddArc(rc.Right - diameter, rc.Top, diameter, diameter, 270, 90);
            path.AddArc(rc.Right - diameter, rc.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(rc.Left, rc.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
        public static string FormatLongDate(DateTime _Date)
        {
            return _Date.ToString("dddd, dd MMMM yyyy hh:mm tt", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Opens the page or file in the system's browser. The other arguments are passed over.
        /// </summary>
        public static void OpenWebsite(string _Url, string _p1, string _p2, string _p3)
        {
            Process.Start(new ProcessStartInfo(_Url) { UseShellExecute = true });
        }

        /// <summary>
        /// Starts the program of that name in the program's folder with the arguments.
        /// </summary>
        public static void StartExecutableProcess(string _FileName, string _Arguments)
        {
            Process.Start(new ProcessStartInfo(Path.Combine(ApplicationDirectory.FullName, _FileName), _Arguments) { UseShellExecute = false });
        }
    }
}
