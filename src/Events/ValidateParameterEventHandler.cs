namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Events
{
    /// <summary>
    /// Represents the event that is raised when trying to determine the parameter to be set in the activated link.
    /// </summary>
    /// <param name="sender">The instance that raised the event.</param>
    /// <param name="e">A reference to a ValidateParameterEventArgs object.</param>
    public delegate void ValidateParameterEventHandler(object sender, ValidateParameterEventArgs e);
}
