/*
 * Receives the name of a single setting that changed.
 */
namespace ZALSAREL.Platform
{
    public interface IOverlayConfigLoader
    {
        void OnSettingChanged(string settingName);
    }
}
