/*
 * Groups device properties under one id, with calls to refresh the changing values and to reset
 * all of them.
 */
using System.Collections.Generic;

namespace ZALSAREL.DeviceControl;

public interface IDevicePropertyGroup
{
    DevicePropertyGroupId Id { get; }
    IEnumerable<IDeviceProperty> Properties { get; }

    void RefreshVolatileProperties();
    void ResetAllProperties();
}
