using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// The enable key is the customize-menu field of the same name.
/// </summary>
public class VideoExtension(IServiceProvider services) :
    BaseAppExtension<VideoExtension, VideoPage, VideoViewModel>(services, AppExtensionName.Video, CustomizeMenuFields.kIsVideoExtensionEnabled)
{
    /// <summary>
    /// Resolved on every read, not cached at construction.
    /// </summary>
    public override bool IsAvailable => Services.GetRequiredService<IFeatureSettings>().IsFeatureEnabled(Feature.EnableVideoPage);
}
