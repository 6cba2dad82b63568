using System;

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
}
