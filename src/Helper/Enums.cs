/*
 * Enumerations shared across the program: animation commands, curve roles, and the three kinds of
 * function a curve can be defined with.
 */
namespace WheelProfile.Helper
{
    public static class Enums
    {
        public enum TypeAnimationAction
        {
            Read = 0,
            Stop = 1,
            Pause = 2,
            Backward = 3,
            Forward = 4,
        }

        public enum CurveType
        {
            Ground = 0,
            Wheel = 1,
            Barycentre = 2,
            Moyeu = 3,
            MoyeuLine = 4
        }

        public enum FunctionType
        {
            Cartesian = 0,
            Polar = 1,
            Parametric = 2
        }
    }
}
