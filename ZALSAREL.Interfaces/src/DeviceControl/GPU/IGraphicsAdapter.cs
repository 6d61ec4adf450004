/*
 * A graphics adapter is a device component that also lists its displays and memory modules.
 */
using System.Collections.Generic;

namespace ZALSAREL.DeviceControl.GPU;

public interface IGraphicsAdapter : IDeviceComponent
{
    IEnumerable<IGraphicsDisplay> Displays { get; }
    IEnumerable<IGraphicsMemoryModule> MemoryModules { get; }
}
