namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common
{
    /// <summary>
    /// Provides constant values defined in the FunctionLink framework.
    /// </summary>
    public static class Constants
    {
        #region General Function Constants
        /// <summary>
        /// An integer value that represents the maximum number of characters in the FunctionAndParameter string.
        /// </summary>
        public const int FunctionAndParameterMaximumLength = 2048;

        /// <summary>
        /// The string value assigned to type property for executing a program.
        /// </summary>
        public const string StringExecuteProgram = "executeProgram";

        /// <summary>
        /// The string value assigned to type property for executing a media,
        /// </summary>
        public const string StringExecutePlayMedia = "executeMultimedia";

        /// <summary>
        /// The value for the type definition in the FunctionLink string.
        /// </summary>
        public const string StringFunctionType = "type";

        /// <summary>
        /// The value for the name definition in the FunctionLink string.
        /// </summary>
        public const string StringFunctionTarget = "programName";

        /// <summary>
        /// The value for the parameter definition in the FunctionLink string.
        /// </summary>
        public const string StringFunctionParameter = "parameter";

        /// <summary>
        /// The value that defines a definition pair that contains a left and right expression.
        /// </summary>
        public const string StringDefinitionSeparator = "=";

        /// <summary>
        /// The value that separates definitions in a set of definitions.
        /// </summary>
        public const string StringParameterSeparator = ";";

        /// <summary>
        /// The character that defines a definition pair that contains a left and right expression.
        /// </summary>
        public const char CharDefinitionSeparator = '=';

        /// <summary>
        /// The character that separates definitions in a set of definitions.
        /// </summary>
        public const char CharParameterSeparator = ';';
        #endregion

        #region Program Execution Constants
        /// <summary>
        /// The value for the type definition in the FunctionLink string.
        /// </summary>
        public const string StringExecuteType = "executeType";

        /// <summary>
        /// The value for the name definition in the FunctionLink string.
        /// </summary>
        public const string StringExecuteNo = "executeNo";
        #endregion

        #region Play Media Constants
        /// <summary>
        /// The value for the file name definition in the FunctionLink string.
        /// </summary>
        public const string executeFileMedia = "fileName";

        /// <summary>
        /// The value used to indicate program execution command media control
        /// </summary>
        public const string StringPlay = "play";

        /// <summary>
        /// The value used to indicate program execution command media repeat
        /// </summary>
        public const string StringRepeat = "repeat";

        /// <summary>
        /// The value used to indicate program execution command media stop
        /// </summary>
        public const string StringStop = "stop";
        #endregion
    }
}
