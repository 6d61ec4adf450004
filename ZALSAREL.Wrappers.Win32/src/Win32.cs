/*
 * Declares the SetupAPI calls, property codes and SP_DEVINFO_DATA layout used to list the present
 * display-class devices and read their registry properties. A caller opens a device information
 * set with SetupDiGetClassDevsW and walks its members by index with SetupDiEnumDeviceInfo. It
 * reads each member's properties with SetupDiGetDeviceRegistryPropertyW and must close the set
 * with SetupDiDestroyDeviceInfoList.
 */
using System;
using System.Runtime.InteropServices;

namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// The SetupAPI calls and native memory helpers that RegistryDeviceInfo uses.
/// </summary>
internal static unsafe class Win32
{
    /// <summary>
    /// Passed as Flags to SetupDiGetClassDevsW so that only devices currently present are returned.
    /// </summary>
    public const uint DIGCF_PRESENT = 0x00000002;
    public const uint SPDRP_HARDWAREID = 0x00000001;
    public const uint SPDRP_DRIVER = 0x00000009;
    public const uint SPDRP_BUSNUMBER = 0x00000015;
    public const uint SPDRP_ADDRESS = 0x0000001C;
    public const uint SPDRP_DEVICE_POWER_DATA = 0x0000001E;

    /// <summary>GUID_DEVCLASS_DISPLAY, the setup class of display adapters.</summary>
    public static readonly Guid GUID_DEVCLASS_DISPLAY = new("4d36e968-e325-11ce-bfc1-08002be10318");

    public static void delete(void* p, ulong size) => NativeMemory.Free(p);

    /// <summary>
    /// Returns INVALID_HANDLE_VALUE on failure; because SetLastError is true,
    /// Marshal.GetLastWin32Error then gives the reason.
    /// </summary>
    [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern void* SetupDiGetClassDevsW(Guid* ClassGuid, char* Enumerator, nint hwndParent, uint Flags);

    /// <summary>
    /// cbSize of the passed struct must be set to its size before the call; a zero return with
    /// ERROR_NO_MORE_ITEMS means the index passed the last member.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true)]
    public static extern int SetupDiEnumDeviceInfo(void* DeviceInfoSet, uint MemberIndex, _SP_DEVINFO_DATA* DeviceInfoData);

    [DllImport("setupapi.dll", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern int SetupDiGetDeviceRegistryPropertyW(void* DeviceInfoSet, _SP_DEVINFO_DATA* DeviceInfoData,
        uint Property, uint* PropertyRegDataType, byte* PropertyBuffer, uint PropertyBufferSize, uint* RequiredSize);

    [DllImport("setupapi.dll", SetLastError = true)]
    public static extern int SetupDiDestroyDeviceInfoList(void* DeviceInfoSet);
}

/// <summary>
/// SP_DEVINFO_DATA: one device of a device information set (32 bytes on 64-bit Windows).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal struct _SP_DEVINFO_DATA
{
    public uint cbSize;
    public Guid ClassGuid;
    public uint DevInst;
    public nuint Reserved;
}
