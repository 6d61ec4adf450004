/*
 * Immutable value that identifies a device by vendor, device and subsystem numbers set at
 * construction, and orders devices by vendor then device.
 */
using System;

namespace ZALSAREL.Wrappers.Win32;

public struct RegistryDeviceId : IComparable<RegistryDeviceId>
{
    private uint vendorId_;
    private uint deviceId_;
    private uint subSystemId_;

    public RegistryDeviceId(uint vendorId, uint deviceId, uint subSystemId)
    {
        vendorId_ = vendorId;
        deviceId_ = deviceId;
        subSystemId_ = subSystemId;
    }

    public uint VendorId
    {
        get => vendorId_;
    }

    public uint DeviceId
    {
        get => deviceId_;
    }

    public uint SubSystemId
    {
        get => subSystemId_;
    }

    public int CompareTo(RegistryDeviceId other)
    {
        // Vendor decides the order first and device breaks ties; SubSystemId is never compared, so
        // ids that differ only in subsystem compare as 0.
        int cmp = vendorId_.CompareTo(other.vendorId_);
        if (cmp == 0)
        {
            cmp = deviceId_.CompareTo(other.deviceId_);
        }

        return cmp;
    }
}
