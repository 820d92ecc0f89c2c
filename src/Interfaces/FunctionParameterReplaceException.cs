using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// Represents the exception thrown when replacing the function parameter.
    /// </summary>
    public class FunctionParameterReplaceException : Exception
    {
        /// <summary>
        /// Initializes an instance.
        /// </summary>
        public FunctionParameterReplaceException()
            : base(string.Empty)
        { }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="message">The message.</param>
        public FunctionParameterReplaceException(string message)
            : base(message)
        { }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public FunctionParameterReplaceException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
