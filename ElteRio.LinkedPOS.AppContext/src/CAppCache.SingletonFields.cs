/*
 * Declares the static state shared by every part of the CAppCache class: two lock objects, an
 * initialization flag and the single instance reference, which starts null.
 */
using System;
using System.Collections.Concurrent;
using ElteRio.LinkedPOS.Common.Abstracts;
using ElteRio.LinkedPOS.Common.Constants;
using ElteRio.LinkedPOS.DAL.Concretes;
using ElteRio.LinkedPOS.DAL.Tables;
using ElteRio.LinkedPOS.IntegrationKit;
using Newtonsoft.Json;
using ElteRio.LinkedPOS.IntegrationKit.Shared;


namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAppCache : IAppCache
    {
        private static object SyncLocker = new object();

        /// <summary>
        /// Being public, code outside this class can lock on this object too.
        /// </summary>
        public static object GlobalSyncLocker = new object();

        /// <summary>
        /// Starts false and is only set by code that is not in this part of the class.
        /// </summary>
        private static bool IsInitialized = false;

        private static CAppCache m_INSTANCE = null;
    }
}
