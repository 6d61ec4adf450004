namespace ZALSAREL.Settings;

/// <summary>
/// Base class for user settings so that we can track handling of new settings.
/// Enumerate a new data subclass for each new feature, not when adding setting variables to existing
/// features
/// </summary>
[Serializable]
public abstract class BaseUserSettingsData : IUserSettingsData
{
    /// <summary>
    /// Set name fields to their default values
    /// </summary>
    public abstract void Reset();

    /// <summary>
    /// Null by default, meaning the settings are not tied to a feature unless a subclass overrides
    /// this.
    /// </summary>
    public virtual Feature? RelatedFeature => null;

    /// <summary>
    /// Called after the data is loaded; the base version does nothing.
    /// </summary>
    public virtual void Loaded(IServiceProvider services)
    {
        // services is available for layering translating logic into user settings data objects
    }
}
