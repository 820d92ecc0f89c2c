using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Events;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// Represents the interface that provides a framework-specific UI that allows a programmer
    /// interact and specify function properties.
    /// Example controls that can implement this interface include WindowLinkUI and ProgramExecutionUI
    /// </summary>
    public interface IFunctionDesignProvider
    {
        /// <summary>
        /// Returns the formatted string that contains a definition pair (name and parameter) to be 
        /// used to raise a strategy during execution.
        /// </summary>
        /// <returns>A formatted string to pick up an instance of a named strategy.</returns>
        string GetFunctionAndParameterString();

        /// <summary>
        /// Sets the composite formatted string that contains a definition pair (program name and parameter)  
        /// that will be used to raise a strategy during execution.
        /// </summary>
        void SetFunctionAndParameterString(string functionAndParameter);

        /// <summary>
        /// Raised when the FunctionLink is executed. This gives the controlling class the opportunity
        /// to prepare the composite String property before it is parsed and validated.
        /// </summary>
        event ValidateParameterEventHandler ValidateParameters;

        /// <summary>
        /// Returns the string that contains the program name. This is used to register the link between
        /// the component and the client program to which it is connected.
        /// </summary>
        /// <returns>The string that contains the program name.</returns>
        string GetFunctionString();

        /// <summary>
        /// Gets the list represented by the Parameter property.
        /// </summary>
        /// <returns>An List object that contains list representation of the Parameter property.</returns>
        IList<string> GetReplaceableParameterString();

        /// <summary>
        /// Sets the contents of the Parameter property.
        /// </summary>
        /// <param name="parameters">An List object that contains list representation of the Paramter property.</param>
        void SetReplaceableParameterString(IList<string> parameters);

        /// <summary>
        /// Gets the name to be displayed to the programmer.
        /// </summary>
        string DisplayName { get; }
    }
}
