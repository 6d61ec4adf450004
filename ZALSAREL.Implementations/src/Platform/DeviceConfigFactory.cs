/*
 * Creates device configuration objects by forwarding class, index and optional logger to one Win32
 * wrapper factory held per instance.
 */
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.Win32;

namespace ZALSAREL.Platform
{
    public class DeviceConfigFactory : IDeviceConfigFactory
    {
        private readonly Wrappers.Win32.DeviceConfigFactory _wrapper = new();
        public IDeviceConfig Create(DeviceConfigClass deviceClass, uint index, ILogger? logger = null)
        {
            return _wrapper.Create(deviceClass, index, logger);
        }
    }
}
