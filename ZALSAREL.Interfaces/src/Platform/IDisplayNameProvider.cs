/*
 * Resolves display names: one name per unique display id from monitors and adapters, a generated
 * name for a combined display, and a child display's name chosen from saved, native and fallback
 * values.
 */
using System.Collections.Generic;
using ZALSAREL.DeviceControl.GPU;

namespace ZALSAREL.Platform
{
    public interface IDisplayNameProvider
    {
        IReadOnlyList<(DisplayUniqueId Id, string Name)> ResolveAll(IEnumerable<IDisplayMonitorInfo> monitorInfos, IEnumerable<IGraphicsAdapter> adapters);
        string GenerateCombinedDisplayName();
        string ResolveOriginalChildDisplayName(string savedSettingsName, string nativeOriginalName, string fallbackDefault);
    }
}
