/*
 * A timer drives the same rolling animation as the threaded component. Every field except the
 * timer is static, so all instances share the wheel, ground, axis range, position, direction and
 * action. Read either resumes a paused run or initialises that state and starts a new timer whose
 * ticks call Run. Each tick moves x by direction × h and raises AnimationProgress with the rotated
 * wheel points and the offset. Once x has left [axisXMin, axisXMax] or Stop was requested, the
 * timer stops and AnimationFinished is raised.
 */
using System;
using System.Linq;
using System.Reflection;
using WheelProfile.Configuration;
using WheelProfile.Entities;
using static WheelProfile.Helper.Enums;
using static WheelProfile.Helper.ConstantKeys;

namespace WheelProfile.Business
{
    public class AnimationWheel : IDisposable
    {
        #region delegate

        public delegate void AnimationFinishedEventHandler(TypeAnimationAction action);
        public delegate void AnimationPausedEventHandler(double dx);
        public delegate void AnimationProgressEventHandler(ZedGraph.PointPairList ppl, double x);
        #endregion delegate

        #region events
        public event AnimationFinishedEventHandler AnimationFinished;
        public event AnimationPausedEventHandler AnimationPaused;
        public event AnimationProgressEventHandler AnimationProgress;
        #endregion events

        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Because these are static, constructing another instance or calling Read on one
        /// overwrites the state every other instance uses.
        /// </summary>
        protected static TypeAnimationAction typeAction = TypeAnimationAction.Stop;

        protected static ProfileFunctionWheel OriginalWheel = null;
        protected static ProfileFunctionExt ProfileGround = null;

        private static bool ispause = false;
        private static double hubY = 0;
        private static double axisXMin = 0;
        private static double axisXMax = 0;
        private static double x = 0; // permet de gagner des millisecondes supplémentaires
        private static double h = 0; // permet de gagner des millisecondes supplémentaires
        private static double readDirection = 1; // définie le sens de lecture 1 normal, -1 inverse

        /// <summary>
        /// The timer is the only state held per instance. It exists only after the first Read.
        /// </summary>
        private Timer mTimer = null;

        /// <summary>
        /// Utilisé dans le cas de AnimationPatinage
        /// </summary>
        public AnimationWheel() { }

        public AnimationWheel(ProfileFunctionWheel originalWheel, ProfileFunctionExt pfGround, double hauteur, double xmin, double xmax)
        {
            OriginalWheel = originalWheel;
            ProfileGround = pfGround;
            hubY = hauteur;
            axisXMin = xmin;
            axisXMax = xmax;
            h = ProfileGround.TypeFunction == FunctionType.Cartesian ? ProfileGround.Points[1].X - ProfileGround.Points[0].X : CALCULATION_STEP;
            x = axisXMin;
            readDirection = 1;
        }

        public void Backward()
        {
            // Nothing happens until Read has created a timer. The new direction applies from the
            // next tick, and going backwards past axisXMin ends the run.
            if (mTimer == null) return;
            mTimer.Period = MyConfiguration.Current.QuickDelayThread;
            readDirection = -1;

            typeAction = TypeAnimationAction.Backward;
        }

        public void Forward()
        {
            if (mTimer == null) return;
            mTimer.Period = MyConfiguration.Current.QuickDelayThread;
            readDirection = 1;
            typeAction = TypeAnimationAction.Forward;
        }

        public void Pause()
        {
            typeAction = TypeAnimationAction.Pause;
            ispause = true;
            // The timer keeps ticking while paused; Run simply returns until Read or Stop clears
            // the flag.
            AnimationPaused?.Invoke(x - axisXMin);
        }

        public void Stop()
        {
            // The timer is left running here. Its next tick sees Stop, stops the timer and raises
            // AnimationFinished.
            typeAction = TypeAnimationAction.Stop;
            ispause = false;
        }

        public void Read(ProfileFunctionWheel originalWheel, ProfileFunctionExt pfGround, double hauteur, double xmin, double xmax)
        {
            // After Forward or Backward, paused or not, Read goes on forward at the default delay.
            if (mTimer != null)
            {
                mTimer.Period = MyConfiguration.Current.DefaultDelayThread;
                readDirection = 1;
            }
            typeAction = TypeAnimationAction.Read;
            // Resuming a pause keeps the current position and parameters, and the arguments are
            // ignored.
            if (ispause)
            {
                ispause = false;
            }
            else
            {
                // When the timer is already running, Read only restores the default period, the
                // forward direction and the Read action, and it ignores the arguments.
                if (mTimer != null && mTimer.IsRunning) return;
                OriginalWheel = originalWheel;
                ProfileGround = pfGround;
                hubY = hauteur;
                axisXMin = xmin;
                axisXMax = xmax;
                h = ProfileGround.TypeFunction == FunctionType.Cartesian ? ProfileGround.Points[1].X - ProfileGround.Points[0].X : CALCULATION_STEP;
                ispause = false;
                x = axisXMin;
                readDirection = 1;
                // The old timer is disposed before a new one is subscribed, so Run is never wired
                // to two timers from the same instance.
                if (mTimer != null) mTimer.Dispose();
                mTimer = new Timer() { Period = MyConfiguration.Current.DefaultDelayThread };
                mTimer.Tick += Run;
                mTimer.Start();
            }
        }

        private void Run()
        {
            if (ispause) return;
            // The bounds are checked before the step, so the last emitted x can pass axisXMax by
            // up to one step. Example: with a range of 0 to 1 and h = 0.3, the tick at x = 0.9
            // emits dx = 1.2, and the next tick stops.
            if (x <= axisXMax && x >= axisXMin && typeAction != TypeAnimationAction.Stop)
            {
                x += readDirection * h;
                double dx = x - axisXMin;
                AnimationProgress?.Invoke(MoveWheel(dx), dx);
            }
            else
            {
                typeAction = TypeAnimationAction.Stop;
                ispause = false;
            }

            if (typeAction == TypeAnimationAction.Stop)
            {
                // The timer is stopped before the event is raised, so a handler that calls Read
                // creates a fresh timer instead of finding this one running.
                mTimer.Stop();
                AnimationFinished?.Invoke(typeAction);
            }
        }

        /// <summary>
        /// Same search as the threaded component: the angle whose cumulative radius × Δangle
        /// reaches dx. As there, each pass starts over within one turn.
        /// </summary>
        public ZedGraph.PointPairList MoveWheel(double dx)
        {
            // A negative offset gives the unturned wheel, translated to that offset.
            if (dx < 0) return RotateWheel(dx, 0);
            double t = 0;
            bool found = false;
            double px = 0;
            while (!found && t < dx)
            {
                ZedGraph.PointPair p1 = OriginalWheel.Points[0];
                double y = 0;
                foreach (ZedGraph.PointPair p2 in OriginalWheel.Points.Skip(1))
                {
                    y = p1.Y;
                    px = p2.X;
                    t += Math.Abs(px - p1.X) * y;
                    p1 = p2;
                    if (t >= dx)
                    {
                        found = true;
                        break;
                    }

                }
                // dernier point
                if (!found)
                {
                    // When the last sampled angle is past 2π, this term is negative and removes
                    // the overshoot, using the previous segment's radius.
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
            return RotateWheel(dx, px);
        }

        public ZedGraph.PointPairList RotateWheel(double dx, double angle)
        {
            // Unlike the threaded component, the hub X comes from the dx argument and not from a
            // field.
            return TransformationsComponent.Translate(TransformationsComponent.Rotate(OriginalWheel.TypeFunction, OriginalWheel.Points,
              -angle - Math.PI / 2), new Point(dx, hubY));
        }

        #region IDisposable Support
        private bool disposedValue = false; // Pour détecter les appels redondants

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // supprimer l'état managé (objets managés).
                    if (mTimer != null) mTimer.Dispose();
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
