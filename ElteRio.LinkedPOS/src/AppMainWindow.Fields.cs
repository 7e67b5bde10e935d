/*
 * Holds the main window's state: static hook, timing, exit and locking fields, a shared status
 * message queue, and supplier and customer filter lists with their current selections.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.Windows;
using System;
using System.Collections.Generic;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindow : ThemedForm
	{
		private static IntPtr m_ModuleHandle = IntPtr.Zero;

		private static CWin32NativeMethods.LowLevelKeyboardProc m_KeyBoardHookProc = CWin32NativeMethods.HookCallback;

		/// <summary>
		/// Set once, when the class is first initialized.
		/// </summary>
		private static DateTime m_LastUnreadOrdersCheckedAt = CDT.GetCurrentDateTime();

		public static bool ExitAppSilently = false;

		private static bool OpLocked = false;

		public static readonly Queue<string> StatusMessages = new Queue<string>();

		/// <summary>
		/// Filter lists and selections start as null.
		/// </summary>
		private List<CFilter> m_SuppliersFilters = null;

		private CSelectedFilter m_SuppliersSelectedFilter = null;

		private List<CFilter> m_CustomersFilters = null;

		private CSelectedFilter m_CustomersSelectedFilter = null;

		private static readonly object LicenseSyncLocker = new object();
	}
}
