using ZALSAREL.Logging;
using ZALSAREL.Platform;

namespace ZALSAREL.Wrappers.Win32;

/// <summary>
/// Creates the configuration reader of the index-th present device of a class.
/// </summary>
public sealed class DeviceConfigFactory
{
    public IDeviceConfig Create(DeviceConfigClass deviceClass, uint index, ILogger? logger = null) =>
        new RegistryDeviceInfo((RegistryDeviceInfoClasses)deviceClass, index, logger);
}
