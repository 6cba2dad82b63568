/*
 * Exception for an existing ground curve, carrying only a message.
 */
namespace WheelProfile.Exceptions
{
    using System;

    public class GroundCurveExistException : Exception
    {
        public GroundCurveExistException(string message) : base(message)
        {
        }
    }
}
