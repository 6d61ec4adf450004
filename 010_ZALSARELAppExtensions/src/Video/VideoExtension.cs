using ZALSAREL.App.Options;
using ZALSAREL.Implementations.API;
using ZALSAREL.Interfaces.API;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// nameof keeps the option key matched to the SettingsModel property through renames.
/// </summary>
public class VideoExtension(IServiceProvider services) :
    BaseAppExtension<VideoExtension, VideoPage, VideoViewModel>(services, AppExtensionName.Video, nameof(SettingsModel.IsVideoExtensionEnabled))
{
    /// <summary>
    /// Resolved on every read, not cached at construction.
    /// </summary>
    public override bool IsAvailable => Services.GetRequiredService<IFeatureSettings>().IsFeatureEnabled(Feature.Video);
}
