using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Platform;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// Names the system's displays (from <see cref="IDisplayManager"/>) for the identify windows and the
/// overlay's display list: a display that the card drives takes the card's name for it, any other
/// keeps the name that the system reports.
/// </summary>
public sealed class DisplayNameProvider(IServiceProvider services) : IDisplayNameProvider
{
    public IReadOnlyList<(DisplayUniqueId Id, string Name)> ResolveAll(IEnumerable<IDisplayMonitorInfo> monitorInfos, IEnumerable<IGraphicsAdapter> adapters)
    {
        var cardNames = adapters.SelectMany(a => a.Displays)
                                .Select(d => (Id: (uint)d.Id, d.Name))
                                .Where(d => !string.IsNullOrEmpty(d.Name))
                                .DistinctBy(d => d.Id)
                                .ToDictionary(d => d.Id, d => d.Name);
        return monitorInfos.Select(m => (new DisplayUniqueId(m.Id, m.AdapterId), cardNames.GetValueOrDefault(m.Id, m.Name)))
                           .ToList();
    }

    public string GenerateCombinedDisplayName() => services.Resources.GetString(TranslationIds.Display_CombinedDisplay_DefaultName);

    public string ResolveOriginalChildDisplayName(string savedSettingsName, string nativeOriginalName, string fallbackDefault)
        => new[] { savedSettingsName, nativeOriginalName }.FirstOrDefault(n => !string.IsNullOrWhiteSpace(n)) ?? fallbackDefault;
}
