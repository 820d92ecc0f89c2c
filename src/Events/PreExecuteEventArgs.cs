using System;
using System.Windows;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Events
{
    /// <summary>
    /// Represents the data used in the PreExecute event
    /// </summary>
    public class PreExecuteEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes an instance.
        /// </summary>
        public PreExecuteEventArgs()
            : this(null)
        { }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="commandSource">Sets the CommandSource property.</param>
        public PreExecuteEventArgs(UIElement commandSource)
        {
            // A null source is allowed, because the parameterless constructor passes null through
            // here.
            this.commandSource = commandSource;
        }
        /// <summary>
        /// The setter lets a handler replace the source that will be treated as the command source.
        /// </summary>
        private UIElement commandSource;
        /// <summary>
        /// Gets or sets the source field.
        /// </summary>
        public  UIElement CommandSource
        {
            get { return commandSource; }
            set { commandSource = value; }
        }
    }
}
