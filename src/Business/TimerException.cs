/*
 * Exception type that carries only a message string to its base.
 */
using System;

namespace WheelProfile.Business
{
    public class TimerException : Exception
    {
        public TimerException(string message) : base(message)
        {
        }
    }
}
