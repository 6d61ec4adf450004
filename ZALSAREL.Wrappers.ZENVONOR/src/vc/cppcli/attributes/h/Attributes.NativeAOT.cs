using System;
using System.Runtime.CompilerServices;

namespace vc.cppcli.attributes.h
{
    /// <summary>
    /// Use this attribute on one or more namespaces to inject their members
    /// into the global namespace. This will make the symbols appear as members
    /// of the global namespace to C++CLI, rather than as members of the C# namespace
    /// they were defined in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// Creates a new instance of this attribute annotatign the provided namespace string.
        /// </summary>
        /// <param name="ns">The namespace to mark as an inline namespace</param>
        public CppInlineNamespaceAttribute(string ns)
        {
        }
    }
}
