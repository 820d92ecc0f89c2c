using System.Collections.Generic;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// Represents the interface to containers that holds registered IFunctionLinkProvider implementations.
    /// </summary>
    public interface IFunctionLinkProviderRepository
    {
        /// <summary>
        /// Gets the design provider given its designated name.
        /// </summary>
        /// <param name="name">The name of the design provider.</param>
        IFunctionDesignProvider GetDesignProvider(string name);

        /// <summary>
        /// Gets a list of all IFunctionLinkProvider objects.
        /// </summary>
        /// <returns>A list of Provider objects</returns>
        IList<Provider> GetProviders();

        /// <summary>
        /// Gets the runtime provider given its designated name.
        /// </summary>
        /// <param name="name">The name of the runtime provider.</param>
        IFunctionRuntimeProvider GetRuntimeProvider(string name);

        /// <summary>
        /// Gets the number of class implementations of IFunctionDesignProvider and IFunctionRuntimeProvider.
        /// </summary>
        int GetNumberOfFunction();

        /// <summary>
        /// Gets the number of the character of the constructor argument required in class implementation.
        /// </summary>
        int GetNumberOfCharacter();
    }
}
