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
    }
}
