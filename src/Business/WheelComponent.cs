/*
 * Derives a wheel outline by rolling it along a ground curve: at each small step the wheel radius
 * is the height minus the ground y, and the wheel turns by the x advance divided by that radius.
 * CalculateHeight searches by bisection for the height at which nbPeriod ground periods make one
 * full turn, with CalculateCurveLength setting the search's upper end. CalculatePoints then
 * samples the outline as polar (angle, radius) pairs. Each method builds its own function through
 * FonctionFactory, so they share no state.
 */
using System;
using System.Linq;
using log4net;
using ZedGraph;
using System.Reflection;

using WheelProfile.Helper;
using WheelProfile.Entities;

namespace WheelProfile.Business
{
    public class WheelComponent
    {
        protected static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        //Calcul du profil de la meule, tracé des points de la courbe ZEDGRAPH

        public WheelComponent()
        {

        }
        public static ProfileFunctionWheel CalculatePoints(ProfileFunctionExt ProfileGround, double height)
        {
            ProfileFunctionWheel result = new ProfileFunctionWheel()
            {
                TypeFunction = Helper.Enums.FunctionType.Polar,
                Name = ConstantKeys.CURVE_WHEEL_NAME,
                TypeCurve = Helper.Enums.CurveType.Wheel,
                Period = 2 * Math.PI
            };

            double thetaWheel = 0;
            double wheelRadius = 0;
            IFonction function = FonctionFactory.CreateFonction(ProfileGround.TypeFunction, ProfileGround.DefinitionFunctions);
            double CurrentRange = function.Interval.Min;
            double InitRange = CurrentRange;
            // Cartesian grounds step by the x spacing of their first two stored points, so Points
            // must hold at least two; other kinds use the fixed calculation step.
            double delta = ProfileGround.TypeFunction == Helper.Enums.FunctionType.Cartesian ? ProfileGround.Points[1].X - ProfileGround.Points[0].X : ConstantKeys.CALCULATION_STEP;
            var basepoint = function.Evaluate(CurrentRange);
            // Starting radius is the gap between the ground and the height; e.g. height 10 over
            // ground y 2 gives radius 8 at angle 0.
            wheelRadius = height - basepoint.Y;
            double preX = basepoint.X;
         
            // The first point is added even when its radius is not positive, so the outline is
            // never empty.
            result.Points.Add(new PointPair(thetaWheel, wheelRadius));

            while (thetaWheel <= 2 * Math.PI)
            {
                CurrentRange = CurrentRange + delta;
                basepoint = function.Evaluate(CurrentRange);

                if (wheelRadius > 0)
                {
                    // The turn uses the radius from the previous sample: an x advance of 0.5 at
                    // radius 8 adds 0.0625 rad. A radius that is not positive adds no turn.
                    thetaWheel += (basepoint.X - preX) / wheelRadius;
                }
                wheelRadius = height - basepoint.Y;
                preX = basepoint.X;
                // Samples where the ground reaches or passes the height are left out.
                if (wheelRadius > 0)
                {
                    result.Points.Add(thetaWheel, wheelRadius);
                }
                // Caps the outline at about 9000 points or 9000 steps, so a wheel that never
                // completes a turn, or whose radius is never positive, still ends the loop.
                if (result.Points.Count > ConstantKeys.MAX_NB_POINTS_WHEEL || CurrentRange - InitRange > ConstantKeys.MAX_NB_POINTS_WHEEL * delta)
                {
                    break;
                }
            }
            result.Centroid = CalculateCentroid(result.Points);
            return result;
        }
        public static Point CalculateCentroid(PointPairList ppl)
        {
            Point result = new Point();
            double n = ppl.Count;
            // Each (angle, radius) becomes x = r cos θ, y = r sin θ before averaging; an empty
            // list gives NaN, as 0 / 0 in double is NaN.
            result.X = ppl.Sum(o => o.Y * Math.Cos(o.X)) / n;
            result.Y = ppl.Sum(o => o.Y * Math.Sin(o.X)) / n;
            return result;
        }

        //calcul du profil de la meule à partir du sol par methode dichotomie debut
        /// <param name="nbPeriod">nombre de periode</param>
        /// <param name="maxGround">Grande Hauteur</param>
        public static double CalculateHeight(Helper.Enums.FunctionType typefunction, System.Collections.Generic.List<DefinitionFunction> groundFunctions, int nbPeriod, double maxGround)
        {
            double max = maxGround;
            // Upper end of the search is the ground's arc length times nbPeriod; the lower end
            // starts at maxGround.
            double longueurCourbe = nbPeriod * WheelComponent.CalculateCurveLength(typefunction, groundFunctions);
            double step = ConstantKeys.CALCULATION_STEP;
            double height = 0;
            double thetaWheel = 0;
            double radius = 0;

            bool found = false;
            double iteration = 0;
            IFonction function = FonctionFactory.CreateFonction(typefunction, groundFunctions);
            double bornemin = function.Interval.Min;
            // Parameter range covering nbPeriod whole intervals; e.g. interval [0, 2] with 3
            // periods gives bornemax 6.
            double bornemax = nbPeriod * (function.Interval.Max - bornemin) + bornemin;
            while (!found && iteration < ConstantKeys.DICHOTOMY_ITERATION)
            {
                iteration++;

                // Midpoint of the bounds: max holds the lower bound and longueurCourbe the upper
                // one.
                height = (max + longueurCourbe) / 2;
                //init
                thetaWheel = 0;

                var basepoint = function.Evaluate(bornemin);
                var preBasepoint = basepoint;

                for (double i = bornemin + step; i <= bornemax; i += step)
                {
                    var point = function.Evaluate(i);
                    radius = height - preBasepoint.Y;

                    // A negative radius means the ground rises above this height; the walk stops,
                    // and the branch below then raises the lower bound.
                    if (radius < 0)
                    {
                        break;
                    }

                    if (radius > 0)
                    {
                        thetaWheel += (point.X - preBasepoint.X) / radius;
                    }
                    preBasepoint = point;
                }

                // The height is accepted when the total turn lies within one step of 2π.
                if (thetaWheel >= 2 * Math.PI - step && thetaWheel <= 2 * Math.PI + step)
                {
                    found = true;
                }
                else
                {
                    if (radius > 0)
                    {
                        // Too much turn means radii are too small, so this height becomes the new
                        // lower bound; too little turn makes it the new upper bound.
                        if (thetaWheel > 2 * Math.PI)
                        {
                            //augmenter max
                            max = height;
                        }
                        else
                        {
                            //diminuer la longueur
                            longueurCourbe = height;
                        }
                    }
                    else
                    {
                        //augmenter max
                        max = height;
                    }
                }
            }
            if (found)
            {
                TraceMessage.TraceInfoMessage(log, string.Format(Properties.Resources.MsgNumberIteration_0_1, iteration, nbPeriod), "CalculateHeight");
                return height;
            }
            // -1 means no height was found within DICHOTOMY_ITERATION rounds.
            return -1;
        }
        //calcul du profil de la meule à partir du sol par methode dichotomie fin

        public static double CalculateCurveLength(Helper.Enums.FunctionType typefunction, System.Collections.Generic.List<DefinitionFunction> dfs)
        {
            IFonction Ground = FonctionFactory.CreateFonction(typefunction, dfs);
            double ibornemin = Ground.Interval.Min;
            double ibornemax = Ground.Interval.Max;
            double interval = ConstantKeys.CALCULATION_STEP;
            double longueur = 0;
            var basePoint = Ground.Evaluate(ibornemin);
            // Sums chord lengths between samples one step apart; the bound lets the last sample
            // reach up to one step past the interval's max.
            for (double i = ibornemin + interval; i <= ibornemax + interval; i += interval)
            {
                var point = Ground.Evaluate(i);
                longueur += Math.Sqrt((point.X - basePoint.X) * (point.X - basePoint.X) + (point.Y - basePoint.Y) * (point.Y - basePoint.Y));
                basePoint = point;
            }
            return longueur;
        }
    }
}
