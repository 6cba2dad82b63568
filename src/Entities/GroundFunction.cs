/*
 * Describes a ground as Tools.GetPredefinedGrounds reads it from configuration: a name, a function
 * type, a period string, a wheel period count and string-bounded pieces.
 */
namespace WheelProfile.Entities
{
    using System.Collections.Generic;
    using WheelProfile.Helper;

    public class GroundFunction
    {
        #region Public Properties

        public List<DefinitionFunctionConfig> DefinitionFunctions { get; set; }

        public Enums.FunctionType TypeFunction { get; set; }

        public string Name { get; set; }

        public int NbPeriodWheel { get; set; }

        public string Period { get; set; }
        #endregion Public Properties
    }
}
