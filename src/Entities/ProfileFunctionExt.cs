/*
 * Adds ZedGraph plot points and a curve type to a ProfileFunction, with Min and Max worked out
 * from the points' X values.
 */
namespace WheelProfile.Entities
{
    using Helper;
    using System.Linq;
    using ZedGraph;

    public class ProfileFunctionExt : ProfileFunction
    {
        #region Private Fields

        private PointPairList _points = new PointPairList();

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Each read scans every point, so its cost grows with the count; an empty list gives 0
        /// instead of throwing.
        /// </summary>
        public double Max
        {
            get => _points.Count == 0 ? 0 : _points.Cast<PointPair>().Max(o => o.X);
        }

        public double Min
        {
            get => _points.Count == 0 ? 0 : _points.Cast<PointPair>().Min(o => o.X);
        }

        public PointPairList Points
        {
            get => _points;
            set => _points = value;
        }

        public Enums.CurveType TypeCurve { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Points goes through PointPairList.Clone, while DefinitionFunctions is assigned as is, so
        /// both objects share that one list.
        /// </summary>
        public ProfileFunctionExt Clone()
        {
            return new ProfileFunctionExt
            {
                DefinitionFunctions = DefinitionFunctions,
                Name = Name,
                Period = Period,
                TypeCurve = TypeCurve,
                TypeFunction = TypeFunction,
                Points = Points.Clone()
            };
        }

        #endregion Public Methods
    }
}
