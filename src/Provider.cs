namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common
{
    /// <summary>
    /// Represents the structure that holds the name of the UI Provider and determines whether it is the default provider.
    /// </summary>
    public struct Provider
    {
        /// <summary>
        /// The name of the UI provider.
        /// </summary>
        public string Name;

        /// <summary>
        /// A flag indicating if this UI provider is the default provider.
        /// </summary>
        public bool IsDefault;

        /// <summary>
        /// Initializes a structure.
        /// </summary>
        /// <param name="name">The name of the UI provider.</param>
        public Provider(string name)
            : this(name, false)
        { }

        /// <summary>
        /// Initializes a structure.
        /// </summary>
        /// <param name="name">The name of the UI provider.</param>
        /// <param name="isDefault">A flag indicating if this UI provider is the default provider.</param>
        public Provider(string name, bool isDefault)
        {
            // As a struct, a default Provider has a null Name and IsDefault false.
            this.Name = name;
            this.IsDefault = isDefault;
        }
    }
}
