/*
 * Two double bounds, Min and Max; nothing enforces Min ≤ Max.
 */
namespace WheelProfile.Entities
{
    public class Interval
    {
        #region Public Properties

        public double Max { get; set; }

        public double Min { get; set; }

        #endregion Public Properties
    }
}
