/*
 * Checks two behaviours of functions the factory builds, each over [0, max]: finding x back from a
 * height on rising and falling cartesian curves, and how a parametric curve's x continues outside
 * its parameter interval.
 */
using System.Linq;
using WheelProfile.Business;
using WheelProfile.Entities;
using Xunit;
using static WheelProfile.Helper.Enums;

namespace WheelProfile.Tests
{
    public class FonctionTests
    {
        private static IFonction Create(FunctionType type, double max, params string[] expressions)
        {
            // Each expression becomes one definition, and all of them share the interval [0, max].
            return FonctionFactory.CreateFonction(type, expressions.Select(e => new DefinitionFunction { Min = 0, Max = max, Expression = e }).ToList());
        }

        [Fact]
        public void Reverse_lookup_finds_a_height_below_the_middle_of_a_rising_or_falling_curve()
        {
            Assert.Equal(3, Create(FunctionType.Cartesian, 10, "x").EvaluateReverse(3), 4);
            Assert.Equal(3, Create(FunctionType.Cartesian, 10, "-x").EvaluateReverse(-3), 4);
        }

        [Fact]
        public void Parametric_x_goes_on_by_its_span_over_the_interval_outside_it()
        {
            var f = Create(FunctionType.Parametric, 1, "2*t", "t*t");
            // x = 2t goes from 0 to 2 over [0, 1], so it keeps that slope outside: t = 1.5 gives 3
            // and t = -0.5 gives -1.
            Assert.Equal(3, f.Evaluate(1.5).X, 6);
            Assert.Equal(-1, f.Evaluate(-0.5).X, 6);
        }
    }
}
