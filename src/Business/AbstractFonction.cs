/*
 * Each interval's expression text is compiled with Flee into a table keyed by that interval. All
 * the expressions share one ExpressionContext, whose owner object supplies the X and T variables,
 * and System.Math is imported so expressions can call its functions. The domain runs from the
 * first definition's Min to the last definition's Max, and its width is the period that
 * SetVariableInInterval uses to wrap a parameter back into range. The base Evaluate returns a NaN
 * point and the base EvaluateReverse throws, so derived classes give both their meaning.
 */
using Flee.PublicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using WheelProfile.Entities;
using static WheelProfile.Helper.Enums;

namespace WheelProfile.Business
{
    /// <summary>
    /// Flee reads X and T from this owner when a compiled expression is evaluated, so a value is
    /// passed in by setting these properties before the call.
    /// </summary>
    public class ExpressionOwner {
        public double X { get; set; }
        public double T { get; set; }
    }

    public abstract class AbstractFonction : IFonction
    {
        protected ExpressionContext ec = null;
        protected Dictionary<Interval, IGenericExpression<double>> eDynamics = null;
        protected ExpressionOwner eo = null;
        private double intervalMin = double.MaxValue;
        private double intervalMax = double.MinValue;

        public AbstractFonction(FunctionType typeFunction, IEnumerable<DefinitionFunction> expressions)
        {
            TypeFunction = typeFunction;
            eo = new ExpressionOwner();
            ec = new ExpressionContext(eo);
            ec.Imports.AddType(typeof(Math));
            eDynamics = new Dictionary<Interval, IGenericExpression<double>>();
            // Each definition is used as its own interval key, and Dictionary.Add throws on a key
            // equal to one already present.
            foreach (var expr in expressions)
            {
                eDynamics.Add(expr, ec.CompileGeneric<double>(expr.Expression));
            }

            // Only the first and last definitions set the bounds, so the sequence must be in
            // interval order; on an empty sequence First throws.
            intervalMin = Math.Min(intervalMin, expressions.First().Min);
            intervalMax = Math.Max(intervalMax, expressions.Last().Max);
            Period = intervalMax - intervalMin;
            Interval = new Interval() { Min = intervalMin, Max = intervalMax };
            
        }

        public FunctionType TypeFunction { get; private set; }
        public double Period { get; private set; }
        public Interval Interval { get; private set; }

        public virtual Point Evaluate(double t)
        {
            return new Point(double.NaN, double.NaN);
        }

        public virtual double EvaluateReverse(double value)
        {
            throw new NotImplementedException();
        }

        protected double SetVariableInInterval(double t)
        {
            if (!double.IsNaN(Period) && !double.IsInfinity(Period))
            {
                if (t >= Interval.Max || t < Interval.Min)
                {
                    // Example: on [0, 2π) with period ≈ 6.283, t = 7 gives floor(1.11) = 1 and
                    // becomes ≈ 0.717, and t = −1 gives floor(−0.16) = −1 and becomes ≈ 5.283.
                    t -= Math.Floor((t - Interval.Min) / Period) * Period;
                }
            }
            return t;
        }

        protected bool Equal(double x, double y, double precision = 0.00001)
        {
            // The tolerance is inclusive on both sides, so Equal(1.00001, 1) is true.
            return ((x >= (y - precision)) && (x <= y + precision));
        }
    }
}
