/*
 * A mutable point of two doubles; the parameterless constructor leaves X and Y at zero, and the
 * other sets both.
 */
namespace WheelProfile.Entities
{
    public class Point
    {
        #region Public Constructors

        public Point()
        {
        }

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        #endregion Public Constructors

        #region Public Properties

        public double X { get; set; }

        public double Y { get; set; }

        #endregion Public Properties
    }
}
