using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.ZENVONOR;

/// <summary>
/// Holds result values for <see cref="VideoProcessingCap"/>.
/// See <see cref="ZALSAREL.Wrappers.IGCLwrapper.GetVideoProcessingCaps"/>
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136)]
[NativeCppClass]
public struct VideoProcessingFeatureResult
{
}
