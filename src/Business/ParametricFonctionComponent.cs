using WheelProfile.Entities;
using System.Linq;
using System;

namespace WheelProfile.Business
{
    public class ParametricFonctionComponent : AbstractFonction
    {
        public ParametricFonctionComponent(System.Collections.Generic.IEnumerable<DefinitionFunction> expressions)
            : base(Helper.Enums.FunctionType.Parametric, expressions)
        {

        }

        /// <summary>
        /// Maps t to a point; outside the base interval of a periodic curve the x coordinate is
        /// shifted by whole x spans of the interval, while y is read from t folded back into it.
        /// </summary>
        public override Point Evaluate(double t)
        {
            // With no component expressions there is nothing to evaluate, so a NaN point is
            // returned.
            if (this.eDynamics.Count == 0) return new Point(double.NaN, double.NaN);
            double TrueT = t,
            XAtMax = 0,
            XAtMin = 0;
            if (!Double.IsNaN(Period) && !Double.IsInfinity(Period))
            {
                // Only values outside [Min, Max) need folding; inside the interval t is used as
                // is.
                if (t >= Interval.Max || t < Interval.Min)
                {
                    this.eo.T = Interval.Max;
                    XAtMax = this.eDynamics.First().Value.Evaluate();
                    this.eo.T = Interval.Min;
                    XAtMin = this.eDynamics.First().Value.Evaluate();
                    // Number of whole periods between Interval.Min and t, as a positive count, so
                    // the sign of the shift comes from the branch below.
                    double NbPeriodSeeked = Math.Abs(Math.Floor((TrueT - Interval.Min)/Period));
                    TrueT = SetVariableInInterval(t);
                    this.eo.T = TrueT;

                    if (t >= Interval.Max)
                    {
                        // Folded x plus NbPeriodSeeked x spans, each XAtMax - XAtMin.
                        return new Point(NbPeriodSeeked * (XAtMax - XAtMin) + this.eDynamics.First().Value.Evaluate(),
                                          this.eDynamics.Last().Value.Evaluate());
                    }
                    if (t < Interval.Min)
                    {
                        // Here folded x minus NbPeriodSeeked x spans.
                        return new Point(this.eDynamics.First().Value.Evaluate() - NbPeriodSeeked * (XAtMax - XAtMin),
                                         this.eDynamics.Last().Value.Evaluate());
                    }
                }
            }
            this.eo.T = TrueT;
            return new Point(this.eDynamics.First().Value.Evaluate(), this.eDynamics.Last().Value.Evaluate());
        }

        /// <summary>
        /// Parametric curves give no inverse; callers always get NaN.
        /// </summary>
        public override double EvaluateReverse(double value)
        {
            return double.NaN;
        }
    }
}
