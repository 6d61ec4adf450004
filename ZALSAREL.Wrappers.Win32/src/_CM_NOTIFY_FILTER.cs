/*
 * Opaque 416-byte native notification filter block whose fields are not exposed in managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.Win32;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size=416)]
[UnsafeValueType]
internal struct _CM_NOTIFY_FILTER
{
    private long data;
}
