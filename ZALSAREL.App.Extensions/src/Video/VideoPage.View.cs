using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Video;

/// <summary>
/// The Video page: the video profiles and the card's video features of <see cref="VideoViewModel"/>.
/// (Its generated binding code, VideoPage.g.cs and VideoPage.xaml.g.cs, stays out of the build;
/// VideoPage.xaml binds the same members.)
/// </summary>
public sealed partial class VideoPage : VideoPageT
{
    public VideoPage(VideoExtension extension, VideoViewModel viewModel, IServiceProvider services)
        : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Video/VideoPage.xaml"));
}
