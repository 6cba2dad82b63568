using System;
using System.Collections.Generic;
using System.Linq;
using WheelProfile.Entities;
using static WheelProfile.Helper.Enums;

namespace WheelProfile.Business
{
    public class CartesianFonctionComponent : AbstractFonction
    {
        #region Constructor

        public CartesianFonctionComponent(IEnumerable<DefinitionFunction> expressions) : base(FunctionType.Cartesian, expressions)
        {

        }

        #endregion Constructor

        #region Methods

        public override Point Evaluate(double x)
        {
            // With no expressions there is nothing to evaluate, so the height is NaN.
            if (eDynamics.Count == 0)
                return new Point(x, double.NaN);
            // The angle is mapped into the profile's interval before lookup, but the returned
            // point keeps the caller's original x.
            double x_interval = SetVariableInInterval(x);
            eo.X = x_interval;
            // A single expression applies to every angle, whatever its interval bounds.
            if (eDynamics.Count == 1)
            {
                return new Point(x, eDynamics.First().Value.Evaluate());
            }
            else
            {
                foreach (var kv in eDynamics)
                {
                    Interval i = kv.Key;
                    // Intervals are half-open [Min, Max), so a shared boundary belongs to the next
                    // interval only.
                    if (x_interval >= i.Min && x_interval < i.Max)
                    {
                        return new Point(x, kv.Value.Evaluate());
                    }
                }
            }
            return new Point(x, double.NaN);
        }

        /// <summary>
        /// Trouver l'angle correspondant a la hauteur voulue avec une precision de 5 chiffres
        /// Utilise l'algorithme de la bissection pour trouver angle
        /// </summary>
        /// <param name="yvalue">la hauteur a donné</param>
        /// <returns></returns>
        public override double EvaluateReverse(double yvalue)
        {
            if (eDynamics.Count == 0)
                return double.NaN;

            double a = Interval.Min;
            double b = Interval.Max;
            double c = 0;
            int it = 0;
            bool find = false;

            double Ya = Evaluate(a).Y;
            if (Equal(Ya, yvalue, 0.00001)) return a;

            double Yb = Evaluate(b).Y;
            if (Equal(Yb, yvalue, 0.00001)) return b;

            // At most 40 halvings; the tolerance is 1e-5 on the height.
            while (!find && it < Helper.ConstantKeys.DICHOTOMY_ITERATION)
            {
                c = (a + b) / 2;
                double Yc = Evaluate(c).Y;
                // Slope probe one step ahead: 0.5 * PI / 100 ≈ 0.0157 rad.
                double Ycprime = Evaluate(c + Helper.ConstantKeys.CALCULATION_STEP).Y;

                if (Equal(Yc, yvalue, 0.00001)) find = true;

                // A curve rising just after c and still below the wanted height, or falling and
                // still above it, keeps the upper half, otherwise the lower half.
                if ((Ycprime - Yc > 0) == (Yc < yvalue))
                {
                    a = c;
                }
                else
                {
                    b = c;
                }
                it++;
            }
            if (find) return c;

            // No angle within tolerance after 40 steps gives NaN.
            return double.NaN;
        }

        #endregion Methods
    }
}
