/*
 * Opaque 36-byte block of native notification event data, received only as a pointer.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZALSAREL.Wrappers.Win32;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=36)]
[UnsafeValueType]
internal unsafe struct _CM_NOTIFY_EVENT_DATA
{
    private int data;
}
