/*
 * Static state for the main window, shared by all its partial-class files and instances: a native
 * module handle and keyboard hook callback, when unread orders were last checked, exit and
 * operation-lock flags, queued status text, and filter lists with their selections for suppliers
 * and customers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Barcoder.Printing;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.Devices.Printer;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Devices;
using ElteRio.LinkedPOS.Discounts;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit.ServerData;
using ElteRio.LinkedPOS.IntegrationKit.WaitingOrders;
using ElteRio.LinkedPOS.LoyaltyManagement;
using ElteRio.LinkedPOS.Parkin;
using ElteRio.Windows;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.LinkedPOS.IntegrationKit.Promotion;
using ElteRio.LinkedPOS.IntegrationKit.ServerData.XWF;
using ElteRio.LinkedPOS.PaymentProcessing.KnetCrediMax;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.DiscountCharges;
using System.Security.Cryptography;
using ElteRio.LinkedPOS.Online.ClientServerInfo;
using ElteRio.LinkedPOS.Online.DataTransferObjects.Item;


namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Starts as IntPtr.Zero, the null handle value.
        /// </summary>
        private static IntPtr m_ModuleHandle = IntPtr.Zero;
        /// <summary>
        /// Holding the delegate in a static field keeps it reachable, so the garbage collector
        /// cannot reclaim it while native code may still call it.
        /// </summary>
        private static CWin32NativeMethods.LowLevelKeyboardProc m_KeyBoardHookProc = CWin32NativeMethods.HookCallback;

        /// <summary>
        /// Set once, at type initialization, to the current time from CDT.
        /// </summary>
        private static DateTime m_LastUnreadOrdersCheckedAt = CDT.GetCurrentDateTime();

        public static bool ExitAppSilently = false;
        private static bool OpLocked = false;

        /// <summary>
        /// The readonly modifier fixes only the reference; items can still be enqueued and
        /// dequeued.
        /// </summary>
        public static readonly Queue<string> StatusMessages = new Queue<string>();

        
        /// <summary>
        /// Both supplier fields start as null, so code that reads them must allow for null.
        /// </summary>
        private static List<CFilter> m_SuppliersFilters = null;
        private static CSelectedFilter m_SuppliersSelectedFilter = null;
        

        /// <summary>
        /// The customer pair mirrors the supplier pair and also starts as null.
        /// </summary>
        private static List<CFilter> m_CustomersFilters = null;
        private static CSelectedFilter m_CustomersSelectedFilter = null;

    }



}
