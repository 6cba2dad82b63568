/*
 * Holds an expression and its Min and Max bounds, all kept as unparsed strings.
 */
namespace WheelProfile.Entities
{
    public class DefinitionFunctionConfig
    {
        #region Public Properties

        public string Expression { get; set; }

        public string Max { get; set; }

        public string Min { get; set; }

        #endregion Public Properties
    }
}
