/*
 * A node of the device tree: a typed component with child components and groups of properties.
 */
using System.Collections.Generic;

namespace ZALSAREL.DeviceControl;

public interface IDeviceComponent
{
    DeviceComponentType ComponentType { get; }
    IEnumerable<IDeviceComponent> Components { get; }
    IEnumerable<IDevicePropertyGroup> PropertyGroups { get; }
}
