/*
 * Tests the Video page's view model. A sharpness change is written to the card through the
 * graphics control and saved as the custom profile, and choosing a profile or resetting writes
 * that profile's value back to the card. Start builds a provider from the app's registrations. A
 * second provider built while the first is still alive reads settings only from storage, which
 * proves the change was written there.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Video;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.GraphicsControl;
using ZALSAREL.Service.API;
using ZALSAREL.Settings;
using IGraphicsControlFactory = ZALSAREL.DeviceControl.GPU.IGraphicsControlFactory;
using IGraphicsAdapter = ZALSAREL.DeviceControl.GPU.IGraphicsAdapter;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The Video page's view model over the app's registrations, the program's graphics control and the
/// simulated card of stubs/ZenvonorDevice (no service runs, so CtlLib is used).
/// </summary>
public sealed class VideoViewModelTests : IDisposable
{
    private readonly AppServices _app = new();
    private readonly ServiceProvider _services;

    public VideoViewModelTests() => _services = Start();

    private static ServiceProvider Start()
        => AppServices.Registrations().AddClientServiceRequests().AddGraphicsControl().BuildServiceProviderWithSelf();

    public void Dispose()
    {
        _services.Dispose();
        _app.Dispose();
    }

    /// <summary>
    /// Reads the card's sharpness through the graphics controller on each get, and asserts there is
    /// exactly one adapter, so every check sees the card and not the view model.
    /// </summary>
    private double CardSharpness
    {
        get
        {
            IGraphicsAdapter adapter = Assert.Single(_services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters));
            return Convert.ToDouble(adapter.GetProperty(DevicePropertyId.Video_Sharpness).Value);
        }
    }

    [Fact]
    public void AFeatureChangeReachesTheCardAndIsKeptAsTheCustomProfile_ProfilesAndResetRewriteTheCard()
    {
        var extension = _services.GetRequiredService<VideoExtension>();
        // The extension pairs the page type with this view model type.
        Assert.Equal(typeof(VideoPage), extension.PageType);
        Assert.Equal(typeof(VideoViewModel), extension.ViewModelType);

        var video = _services.GetRequiredService<VideoViewModel>();
        Assert.True(video.DefaultProfile.IsChecked);
        Assert.True(video.VideoSettings.ShowQualitySection);
        // A page with no Brighten profile still offers Default and Custom.
        Assert.False(video.IsBrightenProfileAvailable); // the simulated card has no standard colour correction

        // Setting the value writes it to the card at once; no apply step runs here.
        video.VideoSettings.Sharpness!.Value = 60u;

        Assert.Equal(60, CardSharpness);
        // A feature change moves the selection from Default to Custom.
        Assert.True(video.CustomProfile.IsChecked);
        Assert.False(video.DefaultProfile.IsChecked);
        // This provider shares the settings folder but none of the first one's objects, so its
        // data shows what was saved.
        using (var next = Start())
        {
            var saved = next.GetUserSettings<VideoPageUserSettingsData>().Data;
            Assert.Equal(ProfileType.Custom, saved.SelectedProfile);
            Assert.Equal(60u, saved.CustomProfile.Sharpness.Value);
        }

        // Choosing Default writes 0 to the card, and choosing Custom again writes the kept 60
        // back.
        video.DefaultProfile.IsChecked = true;
        Assert.Equal(0, CardSharpness);
        video.CustomProfile.IsChecked = true;
        Assert.Equal(60, CardSharpness);

        // Reset writes the default to the card, selects Default, and sets the saved custom
        // sharpness back to 0.
        video.ResetVideoPageToDefaultsCommand.Execute(null);

        Assert.Equal(0, CardSharpness);
        Assert.True(video.DefaultProfile.IsChecked);
        Assert.Equal(0u, _services.GetUserSettings<VideoPageUserSettingsData>().Data.CustomProfile.Sharpness.Value);
    }
}
