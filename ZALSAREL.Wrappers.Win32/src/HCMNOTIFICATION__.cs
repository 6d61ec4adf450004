/*
 * Opaque four-byte native notification handle type, used only through pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.Win32;

[StructLayout(LayoutKind.Sequential, Size=4)]
[NativeCppClass]
internal struct HCMNOTIFICATION__
{
    private int data;
}
