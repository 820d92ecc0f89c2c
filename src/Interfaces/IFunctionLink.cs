using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// Represents the interface to functionality that lets the design providers save and retrieve
    /// design information to and from the command sources.
    /// </summary>
    public interface IFunctionLink
    {
        /// <summary>
        /// Gets the appropriate UI ViewModel that the Editor can use to activate its own UI.
        /// </summary>
        /// <param name="provider">The name of the FunctionLink UI driver designed for a specific hiding framework.</param>
        /// <returns>The FunctionLink UI ViewModel.</returns>
        IFunctionDesignProvider GetFunctionUI(string provider);

        /// <summary>
        /// Saves all the FunctionLink design information to the command source.
        /// </summary>
        /// <param name="component">Represents the object on which to save the design information.</param>
        /// <param name="provider">The name of the FunctionLink UI driver used to modify the design information.</param>
        void SaveCommandInformation(ICommandSource component, string provider);

        /// <summary>
        /// Saves all the FunctionLink design information to the command source.
        /// </summary>
        /// <param name="component">Represents the object on which to save the design information.</param>
        /// <param name="provider">The name of the FunctionLink UI driver used to modify the design information.</param>
        void SaveCommandInformation(ICommandSource component, string provider, string functionAndParameter);

        /// <summary>
        /// Saves all the FunctionLink design information to the command source.
        /// </summary>
        /// <param name="component">Represents the object on which to save the design information.</param>
        /// <param name="provider">The name of the FunctionLink UI driver used to modify the design information.</param>
        void SaveCommandInformationNoTypeDesc(ICommandSource component, string provider, string functionAndParameter);

        /// <summary>
        /// Saves and registers the condition class used to calculate the execution state of the
        /// command source.
        /// </summary>
        /// <param name="component">Represents the object on which to save the design information.</param>
        /// <param name="condition">The name of the condition class.</param>
        void RegisterCommandCondition(ICommandSource component, string condition);

        /// <summary>
        /// Gets the list of parameters that will be placed with variables.
        /// </summary>
        /// <param name="component">An object which represents the command source.</param>
        /// <returns>A list containing the parameters for the command.</returns>
        IList<string> GetReplaceableParameterString(ICommandSource component);

        /// <summary>
        /// Sets the list of parameters that will be placed with variables.
        /// </summary>
        /// <param name="component">An object which represents the command source.</param>
        /// <param name="parameters">A list containing the parameters to set.</param>
        void SetReplaceableParameterString(ICommandSource component, IList<string> parameters);

        /// <summary>
        /// Gets the enumerated list of all the command sources.
        /// </summary>
        /// <param name="source">An object which represents the group that contains the command sources.</param>
        /// <returns>Enumerated list of command sources.</returns>
        ICollection<ICommandSource> GetReplaceableCommandSources(object source);
    }
}
