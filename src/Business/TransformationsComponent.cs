/*
 * Static helpers that each build a new ZedGraph point list from an input list: polar-to-Cartesian
 * conversion, rotation and translation. For polar curves, Rotate adds the angle to each point's
 * angle and then converts, so Rotate returns Cartesian points for every function type.
 */
using System.Linq;
using ZedGraph;
using WheelProfile.Entities;
using static WheelProfile.Helper.Enums;
using System;

namespace WheelProfile.Business
{
    public class TransformationsComponent
    {
        public static PointPairList TransformPolarToCartesian(PointPairList points)
        {
            PointPairList result = new PointPairList();
            // Each pair is read as (angle in radians, radius), giving x = r cos θ and y = r sin θ;
            // e.g. (π/2, 2) becomes about (0, 2).
            result.AddRange(points.Select(o => new PointPair(o.Y * Math.Cos(o.X), o.Y * Math.Sin(o.X))));
            return result;
        }


        public static PointPairList Rotate(FunctionType typefunction, PointPairList points, double angle,Point center)
        {
            PointPairList result = new PointPairList();
            if (typefunction == FunctionType.Polar)
            {
                result.AddRange(points.Select(o => new PointPair(o.X + angle, o.Y)));
                result = TransformationsComponent.TransformPolarToCartesian(result);
            }
            else
            {
                // Rotation by angle radians about center: the offset from the center is rotated,
                // then added back; e.g. (1, 0) turned by π/2 about the origin gives about (0, 1).
                result.AddRange(points.Select(o => new PointPair(center.X + (o.X - center.X) * Math.Cos(angle) - (o.Y - center.Y) * Math.Sin(angle), center.Y + (o.X - center.X) * Math.Sin(angle) + (o.Y - center.Y) * Math.Cos(angle))));
            }
            return result;
        }

        public static PointPairList Rotate(FunctionType typefunction, PointPairList points, double angle)
        {
            // Same rotation, taken about the origin.
            return TransformationsComponent.Rotate(typefunction, points, angle, new Point(0,0));
        }
        public static PointPairList Translate(PointPairList points, double x, double y)
        {
            PointPairList result = new PointPairList();
            result.AddRange(points.Select(o => new PointPair(o.X + x, o.Y + y)));
            return result;
        }
        public static PointPairList Translate(PointPairList points, Point vecteur)
        {
            return TransformationsComponent.Translate(points, vecteur.X, vecteur.Y);
        }
    }
}
