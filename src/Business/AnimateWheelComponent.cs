/*
 * A wheel profile rolls along the ground on a worker thread, and the ZedGraph curves are redrawn
 * through the control's thread. RequestAction writes a shared volatile action. Read starts the
 * worker when no live thread exists, and the worker loop checks the action at every step. Each
 * step turns the wheel by the angle whose arc length matches the distance travelled, shifts the
 * hub curve, raises AnimationProgress, sleeps and invalidates the graph. When Pause or Stop breaks
 * the loop, the position is recorded so a later Read resumes from it. The loop's exit then raises
 * AnimationFinished or AnimationPaused.
 */
using log4net;
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WheelProfile.Configuration;
using WheelProfile.Controls;
using WheelProfile.Entities;
using WheelProfile.Helper;
using static WheelProfile.Helper.Enums;
using ZedGraph;

namespace WheelProfile.Business
{
    /// <summary>
    /// Gere les animations de la roue sur le sol
    /// </summary>
    public class AnimateWheelComponent : IDisposable
    {
        #region delegate

        public delegate void AnimationFinishedEventHandler(TypeAnimationAction action);
        public delegate void AnimationPausedEventHandler(double dx);
        public delegate void AnimationProgressEventHandler(double dx);
        #endregion delegate

        #region events
        public event AnimationFinishedEventHandler AnimationFinished;
        public event AnimationPausedEventHandler AnimationPaused;
        public event AnimationProgressEventHandler AnimationProgress;
        #endregion events

        /// <summary>
        /// pilote l'animation
        /// </summary>
        volatile TypeAnimationAction _action = TypeAnimationAction.Stop;
        protected static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        protected MyZedGraph ZedGraph { get; private set; }
        protected ProfileFunctionWheel OriginalWheel = null;
        protected ProfileFunctionExt ProfileGround = null;
        protected Thread animateTask = null;

        /// <summary>
        /// This is the hub's X offset. The worker writes it before each synchronous UI call, so
        /// RotateWheel translates the wheel to the current distance.
        /// </summary>
        private double moyeuX = 0;
        private double moyeuY = 0;
        /// <summary>
        /// This holds the loop position at which Pause or Stop broke out. The next Read starts
        /// there while isPause is set.
        /// </summary>
        private double xminPause = 0;
        private bool isPause = false;

        public AnimateWheelComponent(MyZedGraph zgc, ProfileFunctionWheel originalWheel, ProfileFunctionExt pfGround, double hauteur)
        {
            ZedGraph = zgc;
            OriginalWheel = originalWheel;
            ProfileGround = pfGround;
            moyeuY = hauteur;
        }

        public void RequestAction(TypeAnimationAction action)
        {
            _action = action;
            switch (action)
            {
                case TypeAnimationAction.Read:
                    // A new thread is started when there is none, or when the old one is stopped,
                    // aborted or never started. While a thread is running, setting _action is
                    // enough: the loop picks up Read on its next step and switches back to the
                    // default delay.
                    if (!(animateTask != null && animateTask.ThreadState != ThreadState.Stopped && animateTask.ThreadState != ThreadState.Aborted) || animateTask.ThreadState == ThreadState.Unstarted)
                    {

                        animateTask = new Thread(Run);
                        animateTask.Start();

                    }
                    break;
                case TypeAnimationAction.Stop: //on a reçu un ordre d'arrêt alors qu'elle était en pause
                    // No loop runs while paused, so a Stop sent in that state raises
                    // AnimationFinished here. A running loop raises it itself when it exits.
                    if (isPause)
                    {
                        isPause = false;
                        AnimationFinished?.Invoke(action);
                    }
                    break;
            }
        }

        protected void UIThreadInvoke(Action action)
        {
            if (ZedGraph.InvokeRequired)
            {
                if (ZedGraph.IsDisposed) return;
                // Invoke blocks until the UI thread has run the action, so the worker waits for
                // each curve update.
                ZedGraph.Invoke(action);
            }
            else
            {
                action();
            }
        }

        private void Run()
        {
            // Both curves must already be on the pane, matched by label without regard to case.
            // Otherwise the thread ends without raising any event.
            if (!ZedGraph.GraphPane.CurveList.Exists(o => o.Label.Text.Equals(OriginalWheel.Name, StringComparison.InvariantCultureIgnoreCase))
                || !ZedGraph.GraphPane.CurveList.Exists(o => o.Label.Text.Equals(ConstantKeys.CURVE_WHEEL_MOYEU_NAME, StringComparison.InvariantCultureIgnoreCase)))
                return;
            var movedWheel = ZedGraph.GraphPane.CurveList[OriginalWheel.Name];
            var movedCentreWheel = ZedGraph.GraphPane.CurveList[ConstantKeys.CURVE_WHEEL_MOYEU_NAME];

            double dx = ZedGraph.GraphPane.XAxis.Scale.Min;
            var ax = movedWheel.GetXAxis(ZedGraph.GraphPane);
            double dxmax = ax.Scale.Max;
            // A paused run resumes where it broke off; any other run starts at the left edge of
            // the pane's X axis.
            double startPoint = isPause ? xminPause : dx;

            // For a Cartesian ground, the step is the X spacing of its first two points; for any
            // other type, it is 0.01.
            double h = (ProfileGround.TypeFunction == FunctionType.Cartesian ? ProfileGround.Points[1].X - ProfileGround.Points[0].X : 0.01);
            isPause = false;
            xminPause = ax.Scale.Min;

            double lastDx = 0;
            double wheelPeriod = ProfileGround.Period;

            int defaultDelayThread = MyConfiguration.Current.DefaultDelayThread;
            int quickDelayThread = MyConfiguration.Current.QuickDelayThread;

            System.Diagnostics.Stopwatch watch = new System.Diagnostics.Stopwatch();

            watch.Start();

            // The loop only reaches dxmax if h is positive.
            for (double d = startPoint; d < dxmax; d += h)
            {
                if (this._action == TypeAnimationAction.Stop || this._action == TypeAnimationAction.Pause)
                {
                    isPause = true;
                    xminPause = d;
                    break;
                }
                // This is the distance travelled from the axis minimum. It drives both the wheel's
                // rotation and, through moyeuX, its horizontal placement.
                lastDx = d - ax.Scale.Min;
                moyeuX = lastDx; 
                // The curves belong to the control: they are changed on its thread.
                UIThreadInvoke(() =>
                {
                // The wheel is rebuilt from the original profile at each step. The hub curve, by
                // contrast, is shifted by h from its current position, so its offset builds up
                // over the steps.
                movedWheel.Points = MoveWheel(lastDx, h);
                movedCentreWheel.Points = TransformationsComponent.Translate((PointPairList)movedCentreWheel.Points, new Point(h, 0));
                });
                AnimationProgress?.Invoke(lastDx);
                if (_action == TypeAnimationAction.Forward || _action == TypeAnimationAction.Backward)
                {
                    // TimeSpan(long) takes ticks of 100 ns, so a configured value of 10000 sleeps
                    // 1 ms.
                    Thread.Sleep(new TimeSpan(quickDelayThread));
                }
                else
                {
                    Thread.Sleep(new TimeSpan(defaultDelayThread));
                }
                UIThreadInvoke(ZedGraph.Invalidate);

            }

            watch.Stop();

            TimeSpan ts = watch.Elapsed;
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);
            TraceMessage.TraceDebugMessage(log, "Temps écoulé : " + elapsedTime, "Run");
            // Forward is folded into Stop, so a fast-forward run that reaches the end raises
            // AnimationFinished. Pause raises AnimationPaused with the last offset. Any other
            // action raises neither event.
            if (this._action == TypeAnimationAction.Stop || this._action == TypeAnimationAction.Forward) this._action = TypeAnimationAction.Stop;
            if (this._action == TypeAnimationAction.Stop)
            {
                AnimationFinished?.Invoke(this._action);
            }
            else if (this._action == TypeAnimationAction.Pause)
            {
                AnimationPaused?.Invoke(lastDx);
            }
        }

        private PointPairList MoveWheel(double x, double h)
        {
            // A negative distance leaves the wheel unturned, at angle 0.
            if (x < 0) return RotateWheel(0);
            double t = 0;
            bool found = false;
            double px = 0;
            // The profile is read as angle X and radius Y. The sum t adds up radius × Δangle until
            // it reaches x. Example: for a unit circle sampled every 0.1 rad, x = 0.35 stops at
            // angle 0.4, since t reaches 0.4 there.
            while (!found && t < x)
            {
                PointPair p1 = OriginalWheel.Points[0];
                double y = 0;
                foreach (PointPair p2 in OriginalWheel.Points.Skip(1))
                {
                    y = p1.Y;
                    px = p2.X;
                    t += Math.Abs(px - p1.X) * y;
                    p1 = p2;
                    if (t >= x)
                    {
                        found = true;
                        break;
                    }
                }
                // This closes the turn from the last sampled angle to 2π. When that angle is past
                // 2π, the term is negative and removes the overshoot. The pass then starts over at
                // the first point, keeping t, so the angle returned always lies within one turn.
                if (!found)
                {
                    if (px > 2 * Math.PI)
                    {
                        t += (2 * Math.PI - px) * y;
                    }
                    else
                    {
                        t += (2 * Math.PI - px) * p1.Y;
                    }

                    px = 2 * Math.PI;
                }
            }
            return RotateWheel(px);
        }

        private PointPairList RotateWheel(double angle)
        {
            // Rotating by −angle − π/2 puts the profile point at that angle at −π/2, directly
            // below the hub, which is where it meets the ground.
            return TransformationsComponent.Translate(TransformationsComponent.Rotate(OriginalWheel.TypeFunction, OriginalWheel.Points,
              -angle - Math.PI / 2), new Point(moyeuX, moyeuY));
        }

        #region IDisposable Support
        private bool disposedValue = false;// Pour détecter les appels redondants

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // supprimer l'état managé (objets managés).
                    if (animateTask != null) animateTask.Abort();
                }
                disposedValue = true;
            }
        }

        // Ce code est ajouté pour implémenter correctement le modèle supprimable.
        public void Dispose()
        {
            // Ne modifiez pas ce code. Placez le code de nettoyage dans Dispose(bool disposing) ci-dessus.
            Dispose(true);
        }
        #endregion IDisposable Support
    }
}
