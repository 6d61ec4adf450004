using System.Collections.Generic;
using ZALSAREL.Platform;

namespace ZALSAREL.Settings;

/// <summary>
/// Feature switches and values stored under the app's registry key, one value per
/// <see cref="Feature"/> name. A switch that is not stored takes its default (off unless listed).
/// </summary>
public class RegistryStoredFeatureSettings(IRegistry registry) : IFeatureSettings
{
    private static readonly Dictionary<Feature, bool> EnabledByDefault = new()
    {
        [Feature.TestValNotInRegEnabledByDefault] = true,
    };

    public bool IsFeatureEnabled(Feature feature)
        => registry.TryGetValue(RegistryLocation.App, feature.ToString(), out int value)
            ? value != 0
            : EnabledByDefault.GetValueOrDefault(feature);

    public T GetValue<T>(Feature feature, T defaultValue)
        => registry.TryGetValue(RegistryLocation.App, feature.ToString(), out T value) ? value : defaultValue;
}
