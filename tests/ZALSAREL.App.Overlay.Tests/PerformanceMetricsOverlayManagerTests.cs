/*
 * Tests the app's overlay manager with the overlay and notification services and a temporary
 * settings folder. The manager is registered under the startup, shutdown and manager interfaces,
 * as the app registers it. Starting the overlay fails here, and the test checks that a failure
 * adds a notification only when the caller asks for one.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Platform;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Overlay.Tests;

/// <summary>
/// The app's manager of the overlay program, registered as ZALSAREL.App.Core's AddPlatform registers it. The
/// overlay program can't start here (it is a Windows program), which is the failure path.
/// </summary>
public sealed class PerformanceMetricsOverlayManagerTests : IDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalsarel-overlay-" + Guid.NewGuid().ToString("N"));
    private readonly ServiceProvider _services;

    public PerformanceMetricsOverlayManagerTests()
    {
        // Set before the provider is built, so notification settings land in this folder.
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, _folder);
        _services = new ServiceCollection()
            .AddSingleton<IDispatcher>(new ImmediateDispatcher())
            .AddOverlay()
            .AddNotification()
            .AddSingletonWithAlias<IAsyncStartup, IShutdown, IPerformanceMetricsOverlayManager, PerformanceMetricsOverlayManager>()
            .BuildServiceProviderWithSelf();
    }

    public void Dispose()
    {
        _services.Dispose();
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        if (Directory.Exists(_folder)) Directory.Delete(_folder, recursive: true);
    }

    [Fact]
    public void AnOverlayThatCannotStartIsReportedOnlyWhenAsked()
    {
        var manager = _services.GetRequiredService<IPerformanceMetricsOverlayManager>();
        var notifications = _services.GetUserSettings<NotificationUserSettingsData>();

        // Without notifyOnFailure a failed start leaves the notification list empty.
        manager.StartOverlay();
        Assert.Empty(notifications.Data.Items);

        // With notifyOnFailure the same failure adds exactly one item, of category
        // OverlayNotRunning.
        manager.StartOverlay(notifyOnFailure: true);
        Assert.Equal(NotificationCategory.OverlayNotRunning, Assert.Single(notifications.Data.Items).Category);
    }
}
