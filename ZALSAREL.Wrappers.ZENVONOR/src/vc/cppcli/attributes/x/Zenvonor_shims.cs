using System;
namespace vc.cppcli.attributes.x { [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)] internal class CppInlineNamespaceAttribute : Attribute { public CppInlineNamespaceAttribute(string _) { } } }
namespace vc.cppcli.attributes.ap { [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)] internal class CppInlineNamespaceAttribute : Attribute { public CppInlineNamespaceAttribute(string _) { } } }
