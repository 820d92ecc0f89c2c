using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Events
{
    /// <summary>
    /// Represents a container for data during the validation of the parameter string.
    /// </summary>
    public class ValidateParameterEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes an instance.
        /// </summary>
        public ValidateParameterEventArgs()
            : this(string.Empty)
        { }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="functionAndParameter">Represents the string visible to the programmer.</param>
        public ValidateParameterEventArgs(string functionAndParameter)
        {
            // A null string is stored as given and replaces the empty default.
            this.functionAndParameter = functionAndParameter;
        }

        private string functionAndParameter = string.Empty;
        /// <summary>
        /// Validity starts as true, so the string passes unless a handler explicitly sets it to
        /// false.
        /// </summary>
        private bool isValid = true;
        /// <summary>
        /// The message starts empty, so a handler that rejects a string should also set
        /// ErrorMessage to show something useful.
        /// </summary>
        private string errorMessage = string.Empty;

        /// <summary>
        /// Gets or sets a composite string containing the function and parameter.
        /// </summary>
        public string FunctionAndParameter
        {
            get { return functionAndParameter; }
            set { functionAndParameter = value; }
        }

        /// <summary>
        /// Gets or sets the flag indicating the validity of the string.
        /// </summary>
        public bool IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }

        /// <summary>
        /// Gets or sets the error message to display.
        /// </summary>
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
    }
}
