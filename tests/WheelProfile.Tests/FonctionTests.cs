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
            return FonctionFactory.CreateFonction(type, expressions.Select(e => new DefinitionFunction { Min = 0, Max = max, Expression = e }).ToList());
        }

        [Fact]
        public void Reverse_lookup_finds_a_height_below_the_middle_of_a_rising_or_falling_curve()
        {
            Assert.Equal(3, Create(FunctionType.Cartesian, 10, "x").EvaluateReverse(3), 4);
            Assert.Equal(3, Create(FunctionType.Cartesian, 10, "-x").EvaluateReverse(-3), 4);
        }
    }
}
