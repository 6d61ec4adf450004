/*
 * Defines an attribute that applies only to assemblies and may be applied repeatedly.
 */
namespace vc.cppcli.attributes.ag
{
	using System;
	using System.Reflection;

	[global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute
		: global::System.Attribute
	{
		/// <summary>
		/// The empty body does not store A_0 anywhere.
		/// </summary>
		public CppInlineNamespaceAttribute( string A_0 )
		{
		}
	}
}
