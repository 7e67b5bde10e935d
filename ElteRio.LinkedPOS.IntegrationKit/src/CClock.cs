#region

using System;
using System.Threading;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The program's clock: _OnTimerTick is raised with the time once a second, on a worker
    /// thread.
    /// </summary>
    public class CClock
    {
        public delegate void TimerTick(DateTime _CurrentDateTime);

        public static readonly CClock INSTANCE = new CClock();

        private readonly Timer m_Timer;

        private CClock()
        {
            m_Timer = new Timer(s => _OnTimerTick?.Invoke(CDT.GetCurrentDateTime()), null, 1000, 1000);
        }

        public event TimerTick _OnTimerTick;
    }
}
