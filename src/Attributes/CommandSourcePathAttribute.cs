using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Attributes
{
    /// <summary>
    /// Represents an attribute that defines the property used for defining command sources.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class CommandSourcePathAttribute : Attribute
    {
        /// <summary>
        /// Initializes an instance.
        /// </summary>
        public CommandSourcePathAttribute()
            : this(string.Empty, string.Empty, string.Empty)
        {
        }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="commandSourcePropertyPath">The path of the property of the bindable</param>
        public CommandSourcePathAttribute(string commandSourcePropertyPath)
            : this(commandSourcePropertyPath, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="commandSourcePropertyPath">The path of the property of the bindable</param>
        /// <param name="positionPropertyPath">the path of the property of the bindable that determines 
        /// the position of the command source in the control</param>
        public CommandSourcePathAttribute(string commandSourcePropertyPath, string positionPropertyPath)
            : this(commandSourcePropertyPath, positionPropertyPath, string.Empty)
        { }

        /// <summary>
        /// Unset paths stay empty rather than null, so a lookup with a missing path finds no
        /// property instead of failing on a null name.
        /// </summary>
        private string commandSourcePropertyPath = string.Empty;
        private string positionPropertyPath = string.Empty;
        private string collectionMaxSizePropertyPath = string.Empty;
        private string labelPropertyPath = string.Empty;

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="commandSourcePropertyPath">The path of the collection property of the class that holds the command sources.</param>
        /// <param name="positionPropertyPath">The path of the property of the command source that returns the ordering of the command source in the collection.</param>
        /// <param name="collectionMaxSizePropertyPath">The path of the property of the collection that returns the maximum size of the collection.</param>
        public CommandSourcePathAttribute(string commandSourcePropertyPath, string positionPropertyPath, string collectionMaxSizePropertyPath)
        {
            // The three-argument constructor is the one every shorter overload chains to, so each
            // path is always assigned here.
            this.commandSourcePropertyPath = commandSourcePropertyPath;
            // An empty position path makes position lookups find no property, and the
            // position-based fallback then matches no item.
            this.positionPropertyPath = positionPropertyPath;
            // An empty max-size path leaves the maximum size at zero, which callers read as an
            // unlimited collection.
            this.collectionMaxSizePropertyPath = collectionMaxSizePropertyPath;
        }

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="commandSourcePropertyPath">The path of the collection property of the class that holds the command sources.</param>
        /// <param name="positionPropertyPath">The path of the property of the command source that returns the ordering of the command source in the collection.</param>
        /// <param name="collectionMaxSizePropertyPath">The path of the property of the collection that returns the maximum size of the collection.</param>
        /// <param name="labelPropertyPath">The path of the property of the command source that returns the display name of the command source.</param>
        public CommandSourcePathAttribute(string commandSourcePropertyPath, 
                                          string positionPropertyPath, 
                                          string collectionMaxSizePropertyPath,
                                          string labelPropertyPath)
            : this(commandSourcePropertyPath, positionPropertyPath, collectionMaxSizePropertyPath)
        {
            // The label is set after chaining, so only this overload gives a label path; every
            // other overload leaves it empty.
            this.labelPropertyPath = labelPropertyPath;
        }
        
        /// <summary>
        /// Gets or sets the commandSourcePropertyPath field.
        /// </summary>
        public string CommandSourcePropertyPath
        {
            // The setter lets a named argument in the attribute usage override a path passed to
            // the constructor.
            get { return commandSourcePropertyPath; }
            set { commandSourcePropertyPath = value; }
        }

        /// <summary>
        /// Gets or sets the positionPropertyPath field.
        /// </summary>
        public string PositionPropertyPath
        {
            get { return positionPropertyPath; }
            set { positionPropertyPath = value; }
        }

        /// <summary>
        /// Gets or sets the collectionMaxSizePropertyPath field.
        /// </summary>
        public string CollectionMaxSizePropertyPath
        {
            get { return collectionMaxSizePropertyPath; }
            set { collectionMaxSizePropertyPath = value; }
        }

        /// <summary>
        /// Gets or sets the labelPropertyPath field.
        /// </summary>
        public string LabelPropertyPath
        {
            get { return labelPropertyPath; }
            set { labelPropertyPath = value; }
        }
    }
}
