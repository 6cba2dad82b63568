/*
 * Picks the concrete IFonction for a function type and hands the same expressions to the chosen
 * component's constructor.
 */
using WheelProfile.Entities;
using static WheelProfile.Helper.Enums;
using System.Collections.Generic;

namespace WheelProfile.Business
{
    public static class FonctionFactory
    {
        #region Methods

        public static IFonction CreateFonction(FunctionType typeFunction, IEnumerable<DefinitionFunction> expressions)
        {
            switch (typeFunction)
            {
                case FunctionType.Parametric:
                    return new ParametricFonctionComponent(expressions);
                case FunctionType.Polar:
                    // Polar has no component, so callers get null for it and must check the result
                    // before calling it.
                    return null;
                case FunctionType.Cartesian:
                // Any type not listed above, including undefined values cast to the enum, is built
                // as cartesian.
                default:
                    return new CartesianFonctionComponent(expressions);
            }
        }

        #endregion Methods
    }
}
