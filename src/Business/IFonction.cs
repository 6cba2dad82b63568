/*
 * Contract for curves mapping a parameter to a point over an interval, with period and kind.
 */
namespace WheelProfile.Business
{
    public interface IFonction
    {
        Entities.Point Evaluate(double t);
        double EvaluateReverse(double x);
        double Period { get; }
        Entities.Interval Interval { get; }
        Helper.Enums.FunctionType TypeFunction { get; }

    }
}
