using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Attributes;


namespace Welbetor.IA.iPCS.Platform.View.Graphic.FunctionLink.Common.Services
{
    /// <summary>
    /// Provides helper methods for FunctionLink-enabled components.
    /// </summary>
    public static class FunctionLinkHelper
    {
        /// <summary>
        /// The cache is a plain Dictionary with no lock, so concurrent first lookups for one type
        /// can race on Add and throw.
        /// </summary>
        private static Dictionary<Type, CommandSourcePathAttribute> attributeCache = new Dictionary<Type, CommandSourcePathAttribute>();

        /// <summary>
        /// Gets the CommandSourceCollectionAttribute object from the specified component.
        /// </summary>
        /// <param name="component">The reference to an object on which to perform inspection.</param>
        /// <returns>A reference to a CommandSourcePathAttribute object; null if the class does not contain an attribute 
        /// for defining the command source collection.</returns>
        public static CommandSourcePathAttribute GetCommandSourcePathAttribute(object component)
        {
            CommandSourcePathAttribute attribute = null;
            // A null component throws here, before the cache is consulted.
            Type componentType = component.GetType();
            if (!attributeCache.TryGetValue(componentType, out attribute))
            {
                // Inherited attributes are included, so a subclass without its own attribute
                // reuses its base class's paths.
                object[] objects = componentType.GetCustomAttributes(typeof(CommandSourcePathAttribute), true);
                if (objects.Length > 0)
                {
                    // AllowMultiple is false, so the first entry is the only attribute that can
                    // apply.
                    attribute = objects[0] as CommandSourcePathAttribute;
                }
                // A null result is cached too, so a type without the attribute is never reflected
                // on again.
                attributeCache.Add(componentType, attribute);
            }

            return attribute;
        }

        /// <summary>
        /// Gets the maximum size of command source collection based on information gathered from CommandSourceCollectionAttribute object.
        /// </summary>
        /// <param name="component">The reference to the object from which inspection of CommandSourceCollectionAttribute will be made.</param>
        /// <returns>An integer value representing the maximum size of the collection; zero represents unlimited value.</returns>
        public static int GetCommandSourceMaxSizeValue(object component)
        {
            // The owner of the max-size property is tracked separately because the lookup may move
            // to the collection object.
            object collectionSender = component;
            CommandSourcePathAttribute csca = GetCommandSourcePathAttribute(component);
            int value = 0;

            if (csca != null)
            {
                // TypeDescriptor is used instead of plain reflection, so properties added by
                // custom type descriptors are also found.
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(component);
                PropertyDescriptor pd = pdc.Find(csca.CollectionMaxSizePropertyPath, false);

                // Try to find the property in the collection specified by CommandSourcePropertyPath 
                // This is to support the scenario that the bindable property of the command source
                // exposed through TypeDescriptor does not provide support for setting max size property
                // when using WPF data bindings.
                if (pd == null)
                {
                    PropertyDescriptor sourcePropertyDescriptor = pdc.Find(csca.CommandSourcePropertyPath, false);
                    if (sourcePropertyDescriptor != null)
                    {
                        object source = sourcePropertyDescriptor.GetValue(component);
                        // A null collection value makes TypeDescriptor throw here, and that
                        // exception is not caught.
                        pdc = TypeDescriptor.GetProperties(source);
                        pd = pdc.Find(csca.CollectionMaxSizePropertyPath, false);
                        collectionSender = source;
                    }
                    else
                    {
                        Logger.Instance.Debug("Failed to find collection property specified in CommandSourcePathAttribute.");
                    }
                }

                if (pd != null)
                {
                    // The value must be read from the object that owns the descriptor, the
                    // component or its collection, not always the component.
                    object attributeValue = pd.GetValue(collectionSender);
                    // The value is parsed from its text, so any numeric or string form works; text
                    // that does not parse leaves zero, meaning unlimited. A null value throws on
                    // ToString.
                    int.TryParse(attributeValue.ToString(), out value);
                }
                else
                {
                    Logger.Instance.Debug("Failed to find max size property specified in CommandSourcePathAttribute.");
                }
            }

            return value;
        }

        /// <summary>
        /// Gets the position of the component within the collection of command sources.
        /// </summary>
        /// <param name="component">The reference to the object on which inspection of command source position will be made.</param>
        /// <param name="positionPropertyName">The name of the property that returns the position of the command source.</param>
        /// <returns>An integer representing the command source in the collection; -1 in case of error.</returns>
        public static int GetCommandSourcePositionValue(object component, string positionPropertyName)
        {
            // -1 is returned when the position property is not found.
            int position = -1;
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(component);
            PropertyDescriptor pd = pdc.Find(positionPropertyName, false);
            if (pd != null)
            {
                // The cast requires the property to hold a boxed int; any other type throws
                // InvalidCastException.
                position = (int)pd.GetValue(component);
            }
            else
            {
                Logger.Instance.Debug("Failed to find position property specified.");
            }
            return position;
        }

        /// <summary>
        /// Gets the label of the component.
        /// </summary>
        /// <param name="component">The reference to the object on which inspection of command source label will be made.</param>
        /// <param name="labelPropertyName">The name of the property that returns the label of the command source.</param>
        /// <returns>A string representing the name of the command source.</returns>
        public static string GetCommandSourceLabelValue(object component, string labelPropertyName)
        {
            // An empty string is returned when the property is missing, but a property that holds
            // null returns null.
            string value = string.Empty;
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(component);
            PropertyDescriptor pd = pdc.Find(labelPropertyName, false);
            if (pd != null)
            {
                value = (string)pd.GetValue(component);
            }
            else
            {
                Logger.Instance.Debug("Failed to find label property specified.");
            }
            return value;
        }

        /// <summary>
        /// Extracts the parameter and file name from functionAndParameter.
        /// </summary>
        /// <param name="parameterString">An output string representing the parameter.</param>
        /// <param name="targetString">An output string representing the program name.</param>
        /// <param name="typeString">An output string representing the type.</param>
        /// <param name="fileNameString">An output string representing the file name.</param>
        /// <param name="functionAndParameter">An input string representing the command source's function and parameter.</param>
        public static void FunctionAndParameterParsing(ref string parameterString, ref string targetString, ref string typeString, 
                                                       ref string fileNameString, string functionAndParameter)
        {
            // parse string into a list of values to assign parameter and target properties
            // "type=xyz;parameter=abc;programName=def"
            string[] commands = functionAndParameter.Split(';');
            foreach (string s in commands)
            {
                // Each match only needs the key to appear somewhere in the segment, so
                // "parameter=" is tested first and wins over a later key in the same segment. For
                // example, "programName=a parameter=b" is read as a parameter.
                if (System.Text.RegularExpressions.Regex.IsMatch(s, "parameter=", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                { parameterString = s.Substring(s.IndexOf('=') + 1); }

                else if (System.Text.RegularExpressions.Regex.IsMatch(s, "programName=", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                { targetString = s.Substring(s.IndexOf('=') + 1); }

                else if (System.Text.RegularExpressions.Regex.IsMatch(s, "type=", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                { typeString = s.Substring(s.IndexOf('=') + 1); }

                else if (System.Text.RegularExpressions.Regex.IsMatch(s, "fileName=", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                { fileNameString = s.Substring(s.IndexOf('=') + 1); }
            }
        }

        /// <summary>
        /// Validates that the specified object is not null.
        /// </summary>
        /// <param name="argument">The object to inspect.</param>
        /// <param name="argumentName">The name of the argument.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when the object is null.</exception>
        public static void CheckNotNull(object argument, string argumentName)
        {
            if (argument == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        /// <summary>
        /// Validates that the specified string is not null or empty.
        /// </summary>
        /// <param name="argument">The string to inspect.</param>
        /// <param name="argumentName">The name of the argument.</param>
        /// <exception cref="System.ArgumentException">Thrown when the string is null or empty.</exception>
        public static void CheckNotNullOrEmpty(string argument, string argumentName)
        {
            if (string.IsNullOrEmpty(argument))
            {
                throw new ArgumentException(string.Format("{0} cannot be null or empty.", argumentName));
            }
        }

        /// <summary>
        /// Replaces the generic names in the expression.
        /// </summary>
        /// <param name="genericNames">Contains the generic names that will be used for the replacement.</param>
        /// <returns>The modified version of the expression.</returns>
        public static string ResolveGenericNames(string expression, Dictionary<string, string> genericNames)
        {
            // Longer names that start with a shorter name sort after it, so the reversed order
            // replaces "AB" before "A". Without this, "A" would break every "AB".
            List<string> sortedNames = GetSortedGenericNames(genericNames);

            StringBuilder sb = new StringBuilder();
            sb.Append(expression);

            foreach (string n in sortedNames)
            {
                // Replacement is sequential, so a replacement value can itself be rewritten by a
                // name handled later.
                sb.Replace(n, genericNames[n]);
            }

            return sb.ToString();
        }

        private static List<string> GetSortedGenericNames(Dictionary<string, string> genericNames)
        {
            List<string> names = new List<string>();
            foreach (string n in genericNames.Keys)
            {
                names.Add(n);
            }

            // Sorting uses the current culture's ordering.
            names.Sort();
            names.Reverse();
            return names;
        }

        /// <summary>
        /// Returns the type of the source specified by the propertyPath.
        /// </summary>
        /// <param name="source">The object that would hold the source.</param>
        /// <param name="propertyPath">The property path to the source.</param>
        /// <returns>The Type of the source.</returns>
        public static Type GetCommandSourcePropertyPathType(object source, string propertyPath)
        {
            Type t = null;
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(source);
            PropertyDescriptor pd = pdc.Find(propertyPath, false);
            if (pd != null)
            {
                t = pd.PropertyType;
            }

            return t;
        }

        /// <summary>
        /// Gets the index of the element inside a collection.
        /// </summary>
        /// <param name="container">The object that holds the collection.</param>
        /// <param name="propertyPath">The property path to the collection within the object holding it.</param>
        /// <param name="element">The object to find the index of.</param>
        public static int GetElementIndexInCollection(object container, string propertyPath, object element)
        {
            int index = -1;
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(container);
            PropertyDescriptor pd = pdc.Find(propertyPath, false);

            // Only properties whose declared type implements ICollection are searched; other cases
            // return -1.
            if (pd != null && pd.PropertyType.GetInterface("System.Collections.ICollection") != null)
            {
                System.Collections.ICollection collection = pd.GetValue(container) as System.Collections.ICollection;
                if (collection != null)
                {
                    if (collection.Count > 0)
                    {
                        Type t = collection.GetType();
                        // The "Item" indexer is read through reflection because ICollection has no
                        // indexer. A type with more than one Item overload makes GetProperty throw
                        // before the try block.
                        PropertyInfo pi = t.GetProperty("Item");
                        if (pi != null)
                        {
                            // first try to match the object reference to on of the items in the collection
                            try
                            {
                                for (int i = 0; i < collection.Count; i++)
                                {
                                    // Reference equality is tried first, so the same instance is
                                    // matched even if several items share a position.
                                    if (pi.GetValue(collection, new object[] { i }) == element)
                                    {
                                        index = i;
                                        break;
                                    }
                                }

                                // if the exact object reference match failed, we then try to use its position
                                // attribute value as a factor of finding the element in the collection.
                                if (index == -1)
                                {
                                    CommandSourcePathAttribute csca = GetCommandSourcePathAttribute(container);
                                    if (csca != null)
                                    {
                                        string positionPropertyName = csca.PositionPropertyPath;
                                        int reference = GetCommandSourcePositionValue(element, positionPropertyName);
                                        for (int i = 0; reference != -1 && i < collection.Count; i++)
                                        {
                                            object o = pi.GetValue(collection, new object[] { i });
                                            // The position fallback matches the first item with an
                                            // equal position value, so duplicate positions resolve
                                            // to the lowest index.
                                            if (reference == GetCommandSourcePositionValue(o, positionPropertyName))
                                            {
                                                index = i;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Errors are logged and -1 is returned, unless an earlier pass had
                                // already set an index.
                                Logger.Instance.Error(string.Format("Command source collection index error: {0}", e.Message));
                            }
                        }
                    }
                }
            }

            return index;
        }
    }
}
