/*
 * Declares two identically named internal attributes in separate namespaces, each usable only on
 * an assembly and repeatable there.
 */
using System;

namespace vc.cppcli.attributes.ax
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        /// <summary>
        /// The string argument is discarded, so the attribute keeps no state.
        /// </summary>
        public CppInlineNamespaceAttribute(string _) { }
    }
}

namespace vc.cppcli.attributes.w
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string _) { }
    }
}
