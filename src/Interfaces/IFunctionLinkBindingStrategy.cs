namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces
{
    /// <summary>
    /// Represents the interface to contain bindings for the strategy implementation.
    /// </summary>
    public interface IFunctionLinkBindingStrategy
    {
        /// <summary>
        /// Creates the command bindings.
        /// </summary>
        void CreateFunctionLinkCommandBindings();
    }
}
