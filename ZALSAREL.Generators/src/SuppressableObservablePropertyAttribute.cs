/*
 * Declares two property-only attributes that are not inherited. One can name a suppression method.
 * The other, which may be applied more than once to the same property, lists other property names
 * as strings.
 */
using System;

namespace ZALSAREL.Generators
{
    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = false)]
    public sealed class SuppressableObservablePropertyAttribute : Attribute
    {
        /// <summary>
        /// Leaving out the argument makes SuppressionMethodName null, not an empty string.
        /// </summary>
        public SuppressableObservablePropertyAttribute(string checkSuppressionMethodName = null)
        {
            SuppressionMethodName = checkSuppressionMethodName;
        }

        // Property for declaring Suppression method name
        public string SuppressionMethodName { get; }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = false, AllowMultiple = true)]
    public sealed class SuppressableNotifyPropertyChangedForAttribute : Attribute
    {
        /// <summary>
        /// Calling this with no names gives PropertyNames an empty array.
        /// </summary>
        public SuppressableNotifyPropertyChangedForAttribute(params string[] propertyNames)
        {
            PropertyNames = propertyNames;
        }

        public string[] PropertyNames { get; }
    }
}
