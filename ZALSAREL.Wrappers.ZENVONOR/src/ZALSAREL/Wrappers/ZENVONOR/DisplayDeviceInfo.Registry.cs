using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.ZENVONOR
{
	/// <summary>Device information entry of the Windows device list (SetupAPI).</summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct _SP_DEVINFO_DATA
	{
	}

	internal sealed partial class DisplayDeviceInfo
	{
		/// <summary>The driver's registry key under HKLM.</summary>
		private string RegistryPath => registryPath_;
	}
}

namespace ZALSAREL.Wrappers.ZENVONORCommon
{
}
