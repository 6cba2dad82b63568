/*
 * Exception for a badly formed function text, thrown with or without a message.
 */
namespace WheelProfile.Exceptions
{
    using System;

    public class FormatFunctionException : Exception
    {
        #region Public Constructors

        public FormatFunctionException()
        {
        }

        public FormatFunctionException(string message) : base(message)
        {
        }

        #endregion Public Constructors
    }
}
