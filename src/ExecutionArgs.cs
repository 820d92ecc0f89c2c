using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Interfaces;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Attributes;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common
{
    /// <summary>
    /// Represents a container for the arguments passed to the FunctionLinkManager.Execute method.
    /// </summary>
    public class ExecutionArgs
    {
        /// <summary>
        /// The context stays an untyped object, so its shape is left to whoever resolves the
        /// generic names.
        /// </summary>
        private object gnContext;
        private ICollection<string> genericNames;

        /// <summary>
        /// Initializes an instance.
        /// </summary>
        /// <param name="gns">Contains the generic names to be looked up when executing a strategy.</param>
        /// <param name="gnContext">Represents the container where the generic names are defined.</param>
        public ExecutionArgs(ICollection<string> gns, object gnContext)
        {
            // The collection reference is stored as given, so later changes by the caller are
            // visible through GenericNames.
            this.genericNames = gns;
            // Either argument may be null, since neither is checked.
            this.gnContext = gnContext;
        }

        /// <summary>
        /// Gets a collection of generic names.
        /// </summary>
        public ICollection<string> GenericNames
        {
            get { return genericNames; }
        }

        /// <summary>
        /// Gets a reference to the container where the generic names are defined.
        /// </summary>
        public object GenericNameContext
        {
            get { return this.gnContext; }
        }
    }
}
