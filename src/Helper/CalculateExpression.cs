/*
 * Compiles a numeric expression with Flee and evaluates it as a double, with System.Math members
 * importable. It can also use one named variable whose value may change between evaluations
 * without compiling again.
 */
namespace WheelProfile.Helper
{
    using Flee.PublicTypes;

    internal class CalculateExpression
    {
        #region Private Fields

        protected string _variableName = "";

        protected ExpressionContext ec = null;

        protected IGenericExpression<double> genericDouble = null;

        #endregion Private Fields

        #region Public Constructors

        public CalculateExpression(string expression)
        {
            ec = new ExpressionContext();
            ec.Imports.AddType(typeof(System.Math));
            // Compiling here means a malformed expression throws from the constructor, not from
            // Calculate.
            genericDouble = ec.CompileGeneric<double>(expression);
        }

        public CalculateExpression(string variableName, string expression) : this(variableName, 0, expression)
        {
        }

        public CalculateExpression(string variableName, double variableValue, string expression)
        {
            _variableName = variableName;
            ec = new ExpressionContext();

            ec.Imports.AddType(typeof(System.Math));

            // The variable is registered before compiling so its name resolves; a variable added
            // after CompileGeneric would not.
            ec.Variables[variableName] = variableValue;
            genericDouble = ec.CompileGeneric<double>(expression);
        }

        #endregion Public Constructors

        #region Public Methods

        public double Calculate()
        {
            return genericDouble.Evaluate();
        }

        /// <summary>
        /// Reuses the compiled form and changes only the variable: for variable x and "x*x",
        /// Calculate(3) gives 9.
        /// </summary>
        public double Calculate(double variableValue)
        {
            ec.Variables[_variableName] = variableValue;
            return genericDouble.Evaluate();
        }

        #endregion Public Methods
    }
}
