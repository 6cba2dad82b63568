/*
 * Runs the business timer with a 1 ms period and a 20 ms handler for 300 ms. It checks that ticks
 * never run at the same time and that none fire after Stop plus a short grace.
 */
using System.Threading;
using Xunit;

namespace WheelProfile.Tests
{
    public class TimerTests
    {
        [Fact]
        public void Ticks_never_overlap_and_end_with_stop()
        {
            int running = 0, overlaps = 0, ticks = 0;
            using (var timer = new Business.Timer() { Period = 1 })
            {
                timer.Tick += () =>
                {
                    // A count above 1 means a tick started while another was still running.
                    if (Interlocked.Increment(ref running) > 1) Interlocked.Increment(ref overlaps);
                    Thread.Sleep(20);
                    Interlocked.Increment(ref ticks);
                    Interlocked.Decrement(ref running);
                };
                timer.Start();
                Thread.Sleep(300);
                timer.Stop();
                Thread.Sleep(50);
                // Ticks are counted 50 ms after Stop and must not change over the next 100 ms.
                int stopped = ticks;
                Thread.Sleep(100);

                Assert.False(timer.IsRunning);
                Assert.Equal(stopped, ticks);
                // With 20 ms per tick and no overlap, 300 ms allows about 15 ticks, and the lower
                // bound of 4 leaves room for slow scheduling.
                Assert.InRange(ticks, 4, 16);
                Assert.Equal(0, overlaps);
            }
        }
    }
}
