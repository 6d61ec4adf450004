using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using static ZALSAREL.Wrappers.Win32.Win32;

namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// One device of a setup class, found by its index among the present devices, read through SetupAPI
/// and its driver key in the registry; this is the IDeviceConfig that DeviceConfigFactory hands out.
/// </summary>
public unsafe sealed partial class RegistryDeviceInfo : IDeviceConfig
{
    private readonly uint index_;

    public RegistryDeviceInfo(RegistryDeviceInfoClasses deviceClass, uint index, ILogger? logger = null)
    {
        // Display adapters are the only class with a setup class to enumerate.
        if (deviceClass != RegistryDeviceInfoClasses.DisplayAdapter)
        {
            throw new ArgumentOutOfRangeException(nameof(deviceClass), deviceClass, "RegistryDeviceInfo: unsupported device class");
        }

        class_ = deviceClass;
        index_ = index;
        logger_ = logger;

        Guid classGuid = GUID_DEVCLASS_DISPLAY;
        void* devInfo = SetupDiGetClassDevsW(&classGuid, null, 0, DIGCF_PRESENT);
        if (devInfo == (void*)-1)
        {
            throw new Win32SystemErrorException(Marshal.GetLastWin32Error(), "RegistryDeviceInfo: SetupDiGetClassDevs failed");
        }

        hDevInfo_ = devInfo;
        devInfoData_ = (_SP_DEVINFO_DATA*)NativeMemory.AllocZeroed(32);
        devInfoData_->cbSize = (uint)sizeof(_SP_DEVINFO_DATA);
        if (SetupDiEnumDeviceInfo(hDevInfo_, index, devInfoData_) == 0)
        {
            int error = Marshal.GetLastWin32Error();
            DestroyDeviceInfo();
            throw new Win32SystemErrorException(error, $"RegistryDeviceInfo: no device at index {index}");
        }

        string hardwareId = GetStringProperty(SPDRP_HARDWAREID);
        id_ = ParseHardwareId(hardwareId);
        logger_?.LogDebug("RegistryDeviceInfo: device found", ("Index", index), ("HardwareId", hardwareId));
    }

    DeviceConfigClass IDeviceConfig.Class => (DeviceConfigClass)class_;

    public uint Index => index_;

    DeviceConfigId IDeviceConfig.Id => new(id_.VendorId, id_.DeviceId, id_.SubSystemId);

    /// <summary>
    /// SetupAPI gives the bus number and, for PCI, device in the high and function in the low word;
    /// it gives no PCI segment, so the domain is 0.
    /// </summary>
    public DeviceConfigAddress Address
    {
        get
        {
            uint bus = GetUInt32Property(SPDRP_BUSNUMBER, 0);
            uint address = GetUInt32Property(SPDRP_ADDRESS, 0);
            return new DeviceConfigAddress(0, bus, address >> 16, address & 0xFFFF);
        }
    }

    /// <summary>
    /// The most recent power state of CM_POWER_DATA; DEVICE_POWER_STATE counts D0 to D3 from 1.
    /// </summary>
    public DeviceConfigPowerState PowerState
    {
        get
        {
            byte[]? powerData = GetProperty(SPDRP_DEVICE_POWER_DATA);
            if (powerData == null || powerData.Length < 8)
            {
                return DeviceConfigPowerState.Unknown;
            }

            int state = BitConverter.ToInt32(powerData, 4);
            return state is >= 1 and <= 4 ? (DeviceConfigPowerState)(state - 1) : DeviceConfigPowerState.Unknown;
        }
    }

    /// <summary>
    /// Reads a value of the device's driver key; a missing key or value, or one of another type,
    /// gives false.
    /// </summary>
    public bool TryGetRegistryValue<T>(string name, out T value)
    {
        using RegistryKey? key = Registry.LocalMachine.OpenSubKey(RegistryPath);
        if (key?.GetValue(name) is T found)
        {
            value = found;
            return true;
        }

        value = default!;
        return false;
    }

    /// <summary>
    /// The driver key below HKEY_LOCAL_MACHINE, e.g. SYSTEM\CurrentControlSet\Control\Class\{guid}\0000.
    /// </summary>
    private string GetRegistryPath() =>
        @"SYSTEM\CurrentControlSet\Control\Class\" + GetStringProperty(SPDRP_DRIVER);

    /// <summary>
    /// Takes vendor, device and subsystem from a PCI hardware id such as
    /// PCI\VEN_8086&amp;DEV_56A0&amp;SUBSYS_10208086&amp;REV_08; a part that is missing is 0.
    /// </summary>
    private static RegistryDeviceId ParseHardwareId(string hardwareId)
    {
        uint Part(string prefix)
        {
            foreach (string part in hardwareId.Split('\\', '&'))
            {
                if (part.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) &&
                    uint.TryParse(part.AsSpan(prefix.Length), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint number))
                {
                    return number;
                }
            }

            return 0;
        }

        return new RegistryDeviceId(Part("VEN_"), Part("DEV_"), Part("SUBSYS_"));
    }

    private byte[]? GetProperty(uint property)
    {
        uint size = 0;
        SetupDiGetDeviceRegistryPropertyW(hDevInfo_, devInfoData_, property, null, null, 0, &size);
        if (size == 0)
        {
            return null;
        }

        var buffer = new byte[size];
        fixed (byte* data = buffer)
        {
            return SetupDiGetDeviceRegistryPropertyW(hDevInfo_, devInfoData_, property, null, data, size, null) != 0 ? buffer : null;
        }
    }

    /// <summary>
    /// The first string of a REG_SZ or REG_MULTI_SZ property, or an empty string.
    /// </summary>
    private string GetStringProperty(uint property)
    {
        byte[]? data = GetProperty(property);
        return data == null ? string.Empty : Encoding.Unicode.GetString(data).Split('\0')[0];
    }

    private uint GetUInt32Property(uint property, uint defaultValue)
    {
        byte[]? data = GetProperty(property);
        return data is { Length: >= 4 } ? BitConverter.ToUInt32(data, 0) : defaultValue;
    }
}
