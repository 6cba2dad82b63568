/*
 * Exception for a curve name already in use, carrying that name; the parameterless constructor
 * leaves CurveName null and uses the default message.
 */
namespace WheelProfile.Exceptions
{
    using System;

    public class CurveAlreadyExistException : Exception
    {
        #region Public Constructors

        public CurveAlreadyExistException()
        {
        }

        public CurveAlreadyExistException(string curveName, string message) : base(message)
        {
            CurveName = curveName;
        }

        #endregion Public Constructors

        #region Public Properties

        public string CurveName { get; private set; }

        #endregion Public Properties
    }
}
