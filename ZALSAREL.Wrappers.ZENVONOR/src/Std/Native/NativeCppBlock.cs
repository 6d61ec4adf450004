/*
 * Opaque 32-byte native value type whose contents are copied only through the native module, never
 * field by field in managed code; CopyFrom does nothing when destination is null.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Std.Native
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[UnsafeValueType]
	public struct NativeCppBlock
	{
		private long data;

		[SpecialName]
		public static unsafe void CopyFrom(NativeCppBlock* destination, NativeCppBlock* source)
		{
			if (destination != null)
			{
				NativeModule.CopyNativeBlock(destination, source);
			}
		}
	}
}
