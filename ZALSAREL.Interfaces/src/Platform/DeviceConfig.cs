/*
 * A factory opens a configuration handle for a device given its class and index. The handle
 * exposes the device's id, address, power state and registry path, and offers typed registry reads
 * that report success as a bool. Each handle is IDisposable.
 */
using System;
using ZALSAREL.Logging;

namespace ZALSAREL.Platform
{
    public enum DeviceConfigClass
    {
        Invalid = -1,
        Gpu = 0
    }

    public enum DeviceConfigPowerState
    {
        Unknown = -1,
        D0,
        D1,
        D2,
        D3
    }

    public interface IDeviceConfig : IDisposable
    {
        public DeviceConfigClass Class { get; }
        public uint Index { get; }
        public DeviceConfigId Id { get; }
        public DeviceConfigAddress Address { get; }
        public DeviceConfigPowerState PowerState { get; }
        public string RegistryPath { get; }

        bool TryGetRegistryValue<T>(string name, out T value);
    }

    public interface IDeviceConfigFactory
    {
        IDeviceConfig Create(DeviceConfigClass deviceClass, uint index, ILogger logger = null);
    }
}
