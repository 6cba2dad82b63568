/*
 * A profile that also records the wheel's centroid.
 */
namespace WheelProfile.Entities
{
    public class ProfileFunctionWheel : ProfileFunctionExt
    {
        #region Public Properties

        public Point Centroid { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Hides the base Clone so the copy keeps this type; Centroid is rebuilt as a new Point, so
        /// it must not be null.
        /// </summary>
        public new ProfileFunctionWheel Clone()
        {
            return new ProfileFunctionWheel
            {
                Centroid = new Point(Centroid.X, Centroid.Y),
                DefinitionFunctions = DefinitionFunctions,
                Name = Name,
                Period = Period,
                Points = Points.Clone(),
                TypeCurve = TypeCurve,
                TypeFunction = TypeFunction
            };
        }

        #endregion Public Methods
    }
}
