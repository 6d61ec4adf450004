/*
 * Declares two identical, repeatable assembly-level attributes, one per namespace, each taking one
 * string.
 */
using System;

namespace vc.cppcli.attributes.u
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// The constructor discards its argument, so the attribute stores and exposes no value.
        /// </summary>
        public CppInlineNamespaceAttribute(string NamespaceName) { }
    }
}
namespace vc.cppcli.attributes.at
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// Like its twin above, it keeps nothing from the argument.
        /// </summary>
        public CppInlineNamespaceAttribute(string NamespaceName) { }
    }
}
