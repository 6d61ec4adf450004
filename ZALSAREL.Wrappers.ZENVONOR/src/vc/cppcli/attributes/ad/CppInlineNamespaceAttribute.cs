/*
 * Defines an attribute that applies only to assemblies and may be applied several times.
 */
namespace vc.cppcli.attributes.ad
{
	using System;

	[global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute
		: global::System.Attribute
	{
		/// <summary>
		/// A_0 is accepted but not kept.
		/// </summary>
		public CppInlineNamespaceAttribute( string A_0 )
		{
		}
	}
}
