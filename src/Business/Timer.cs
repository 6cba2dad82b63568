using System;
using System.Threading;

namespace WheelProfile.Business
{
    /// <summary>
    /// Whether a timer fires once or repeatedly.
    /// </summary>
    public enum Mode { OneShot, Periodic }
    /// <summary>
    /// Smallest and largest timer period as two 32-bit integers.
    /// </summary>
    public struct TimerCaps
    {
        public Int32 periodMin;
        public Int32 periodMax;
    }

    /// <summary>
    /// Periodic timer built on System.Threading: Tick runs on a pool thread, and the next tick is
    /// scheduled only once the previous one has returned, so two ticks never overlap. A new Period
    /// applies from the next tick.
    /// </summary>
    public class Timer : IDisposable
    {
        public delegate void TickEventHandler();
        public event TickEventHandler Tick;

        private readonly object syncRoot = new object();
        private readonly object tickLock = new object();
        private System.Threading.Timer timer = null;
        private volatile bool isRunning = false;

        /// <summary>
        /// Delay between two ticks, in milliseconds.
        /// </summary>
        public int Period { get; set; }

        public bool IsRunning { get { return isRunning; } }

        public void Start()
        {
            lock (syncRoot)
            {
                if (timer == null) timer = new System.Threading.Timer(OnTimer);
                isRunning = true;
                timer.Change(Period, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (syncRoot)
            {
                isRunning = false;
                timer?.Change(Timeout.Infinite, Timeout.Infinite);
            }
        }

        private void OnTimer(object state)
        {
            // A tick that arrives while another still runs is dropped: the running one schedules
            // the next.
            if (!Monitor.TryEnter(tickLock)) return;
            try
            {
                if (isRunning) Tick?.Invoke();
            }
            finally
            {
                Monitor.Exit(tickLock);
            }
            lock (syncRoot)
            {
                if (isRunning) timer?.Change(Period, Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            lock (syncRoot)
            {
                isRunning = false;
                timer?.Dispose();
                timer = null;
            }
        }
    }
}
