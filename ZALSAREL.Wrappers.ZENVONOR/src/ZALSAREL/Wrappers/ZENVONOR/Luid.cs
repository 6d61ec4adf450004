/*
 * Pairs an unsigned low half with a signed high half in one mutable value type, plus a static
 * value that starts as zero.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	public struct Luid
	{
		public Luid(uint lowPart, int highPart)
		{
			LowPart = lowPart;
			HighPart = highPart;
		}

		public uint LowPart;

		public int HighPart;

		/// <summary>
		/// Starts with both parts zero, the struct default; it is not readonly, so any code can
		/// reassign it.
		/// </summary>
		public static Luid Empty;
	}
}
