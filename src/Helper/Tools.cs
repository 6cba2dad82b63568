/*
 * Static helpers that build the preset ground list from the application's configuration section,
 * map each curve type to its ConstantKeys display color, and parse strings into enum values.
 */
namespace WheelProfile.Helper
{
    using Configuration;
    using Entities;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public class Tools
    {
        #region Public Methods

        /// <summary>
        /// Each call builds a new list, copying every configured ground and its items into
        /// entities; Period, Min, Max and Expression stay as strings.
        /// </summary>
        public static List<GroundFunction> GetPredefinedGrounds()
        {
            DefinitionFunctionsConfigurationSection section = MyConfiguration.Current.DefinitionFunctionsSection;
            return section.DefinitionFunctions.Cast<DefinitionFunctionsElement>().Select(df => new GroundFunction
            {
                Name = df.Name,
                Period = df.Period,
                TypeFunction = df.TypeFunction,
                NbPeriodWheel = df.NbPeriodWheel,
                DefinitionFunctions = df.Items.Cast<ItemDefinitionFunctionsElement>().Select(o => new DefinitionFunctionConfig
                {
                    Min = o.Min,
                    Max = o.Max,
                    Expression = o.Expression,
                })
                .ToList()
            }).ToList();
        }

        public static Color GetCurveColor(Enums.CurveType ct)
        {
            switch (ct)
            {
                case Enums.CurveType.Ground:
                    return ConstantKeys.COLOR_CURVE_GROUND;

                case Enums.CurveType.Wheel:
                    return ConstantKeys.COLOR_CURVE_WHEEL;

                case Enums.CurveType.Barycentre:
                    return ConstantKeys.COLOR_BARYCENTRE_WHEEL;

                case Enums.CurveType.Moyeu:
                    return ConstantKeys.COLOR_MOYEU_WHEEL;

                case Enums.CurveType.MoyeuLine:
                    return ConstantKeys.COLOR_MOYEU_WHEEL_LINE;

                // Any curve type not listed above falls back to the ground color.
                default:
                    return ConstantKeys.COLOR_CURVE_GROUND;
            }
        }

        /// <summary>
        /// Parsing ignores case, so "wheel" matches Wheel; an unknown name makes Enum.Parse throw,
        /// and ToList makes that happen here rather than on first enumeration.
        /// </summary>
        public static IEnumerable<object> ConvertToEnumArray(Type enumType, string[] arrayOfString)
        {
            return arrayOfString.Select(item => Enum.Parse(enumType, item, true)).ToList();
        }

        /// <summary>
        /// Split keeps empty pieces, so "Ground;;Wheel" with ';' gives three items, and the empty
        /// one makes Enum.Parse throw.
        /// </summary>
        public static IEnumerable<object> ConvertToEnumArray(Type enumType, string values, char sep)
        {
            return ConvertToEnumArray(enumType, values.Split(sep));
        }

        #endregion Public Methods
    }
}
