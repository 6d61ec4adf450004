/*
 * Sequential 440-byte struct with no managed fields, marked as a native C++ type.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 440)]
[NativeCppClass]
internal struct _ctl_oc_properties2_t
{
}
