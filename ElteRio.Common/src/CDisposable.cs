#region

using System;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// A base for classes that hold resources: Dispose runs DisposeManaged once.
    /// </summary>
    public abstract class CDisposable : IDisposable
    {
        private bool m_Disposed;

        public void Dispose()
        {
            if (!m_Disposed)
            {
                m_Disposed = true;
                DisposeManaged();
            }
        }

        protected virtual void DisposeManaged()
        {
        }
        /// <summary>
        /// Disposes the object, if there is one, and lets no exception out.
        /// </summary>
        public static void DisposeSafely(IDisposable _Object)
        {
            try
            {
                _Object?.Dispose();
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, ex.ToString());
            }
        }
    }
}
