/*
 * Reports whether a Feature is enabled and reads its typed value, given a caller-supplied default.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZALSAREL.Settings
{
    public interface IFeatureSettings
    {
        bool IsFeatureEnabled(Feature feature);

        T GetValue<T>(Feature feature, T defaultValue);
    }
}
