/*
 * Lists processors as generic device components, so they are walked with the same component and
 * property group model as other devices.
 */
using System.Collections.Generic;

namespace ZALSAREL.DeviceControl.CPU;

public interface ICPUController
{
    IEnumerable<IDeviceComponent> Processors { get; }
}
