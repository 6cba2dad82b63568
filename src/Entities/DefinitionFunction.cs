/*
 * Pairs an expression string with the numeric bounds inherited from Interval.
 */
namespace WheelProfile.Entities
{
    public class DefinitionFunction : Interval
    {
        #region Public Properties

        public string Expression { get; set; }

        #endregion Public Properties
    }
}
