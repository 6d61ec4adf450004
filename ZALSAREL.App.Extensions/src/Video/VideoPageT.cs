/*
 * Abstract base that closes the generic extension page over the video types, passing arguments
 * through unchanged.
 */
namespace ZALSAREL.App.Extensions.Video;

public abstract class VideoPageT : ExtensionPageT<VideoExtension, VideoPage, VideoViewModel>
{
    protected VideoPageT(VideoExtension extension, VideoViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
    }
}
