/*
 * Exception for a curve that cannot be found; the name is set only through the constructor and
 * exposed as CurveName.
 */
namespace WheelProfile.Exceptions
{
    using System;

    public class CurveNotFoundException : Exception
    {
        #region Public Constructors

        public CurveNotFoundException(string name, string message) : base(message)
        {
            CurveName = name;
        }

        #endregion Public Constructors

        #region Public Properties

        public string CurveName { get; private set; }

        #endregion Public Properties
    }
}
