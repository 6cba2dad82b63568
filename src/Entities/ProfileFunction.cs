/*
 * The numeric form of a profile: its definition pieces carry double bounds, and Period is a double
 * rather than a string.
 */
namespace WheelProfile.Entities
{
    using System.Collections.Generic;
    using WheelProfile.Helper;

    public class ProfileFunction
    {
        #region Public Properties

        public List<DefinitionFunction> DefinitionFunctions { get; set; }

        public Enums.FunctionType TypeFunction { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Période de la fonction défini le sol
        /// </summary>
        public double Period { get; set; }

        #endregion Public Properties
    }
}
