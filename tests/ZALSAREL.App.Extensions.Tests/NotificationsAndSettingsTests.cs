/*
 * Checks the Notifications and Settings page view models, and the extensions of these pages, over
 * containers built from one AppServices. Sending, viewing, sorting and removing notifications are
 * followed across restarts. Each restart is a new _app.Start() container that reads what earlier
 * containers saved. The preferences test shows that turning off a category stops sending from
 * storing items of that category. The remaining tests check that the bug-report navigation
 * resolves its page from the registrations. They also check that each extension names its page and
 * view model and that the container can build that view model.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Notifications;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Settings.BugReport;
using ZALSAREL.App.Extensions.Settings.Preferences;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>
/// The Notifications and Settings pages' view models, and the extensions of these pages, over the
/// app's registrations.
/// </summary>
public sealed class NotificationsAndSettingsTests : IDisposable
{
    private readonly AppServices _app = new();

    public void Dispose() => _app.Dispose();

    /// <summary>
    /// Sets only the category on the options, so every other option field keeps its default.
    /// </summary>
    private static void Send(IServiceProvider services, NotificationCategory category)
        => services.GetRequiredService<INotification>().Send(new NotificationOptions { Category = category });

    [Fact]
    public void NotificationsAreListedReadOnViewingRemovedByTheUserAndDroppedWhenTooOld()
    {
        using (var services = _app.Start())
        {
            // Sent through the service, so this item is stored as unread. The next statement
            // writes an item 31 days old straight into the saved data.
            Send(services, NotificationCategory.DriverUpdatesAvailable);
            services.GetUserSettings<NotificationUserSettingsData>().ModifyData(x =>
                x.Items.Add(new NotificationUserSettingItem(DateTimeOffset.Now.AddDays(-31), NotificationCategory.AppGeneral, null)));
        }

        using (var services = _app.Start())
        {
            // The item older than AutoRemoveItemsOlderThan is gone after the restart; one is unread.
            var extension = services.GetRequiredService<NotificationsExtension>();
            // The count is 1, from the unread driver-update item alone.
            Assert.Equal(1, extension.InfoBadgeCount!.Value);

            var page = services.GetRequiredService<NotificationsViewModel>();
            // The three lifecycle calls are made in the order a page gets them. After them the
            // listed item is marked read and the badge drops to 0.
            page.OnNavigatingTo();
            page.OnNavigatedTo();
            page.OnPageLoaded();

            var update = Assert.Single(page.Items);
            Assert.Equal(NotificationCategory.DriverUpdatesAvailable, update.Item.Category);
            Assert.False(update.IsNew);
            Assert.Equal(0, extension.InfoBadgeCount.Value);

            // One sent while the page shows comes first, already read.
            Send(services, NotificationCategory.DriverInstall);
            // The default order puts the most recent first, so the item just sent leads.
            Assert.Equal([NotificationCategory.DriverInstall, NotificationCategory.DriverUpdatesAvailable], page.Items.Select(x => x.Item.Category));
            Assert.All(page.Items, x => Assert.False(x.IsNew));
            Assert.Equal(2, page.NotificationsCount);

            page.SelectedSortOptionIndex = (int)NotificationSortOption.LeastRecent;
            // Switching to LeastRecent reverses the two items.
            Assert.Equal([NotificationCategory.DriverUpdatesAvailable, NotificationCategory.DriverInstall], page.Items.Select(x => x.Item.Category));

            // In LeastRecent order index 0 is the DriverUpdatesAvailable item, so DriverInstall is
            // the one left.
            page.Items[0].RemoveCommand.Execute(null);
            Assert.Equal(NotificationCategory.DriverInstall, Assert.Single(page.Items).Item.Category);
        }

        using (var services = _app.Start())
        {
            // A third container reads both the sort choice and the removal back from the saved
            // settings.
            var data = services.GetUserSettings<NotificationUserSettingsData>().Data;
            Assert.Equal(NotificationSortOption.LeastRecent, data.SortOption);
            Assert.Equal(NotificationCategory.DriverInstall, Assert.Single(data.Items).Category);
        }
    }

    [Fact]
    public void ANotificationSentToTheEmptyPageHidesTheEmptyState()
    {
        using var services = _app.Start();
        var page = services.GetRequiredService<NotificationsViewModel>();
        page.OnNavigatingTo();
        page.OnNavigatedTo();
        page.OnPageLoaded();
        // Only after the three lifecycle calls does the page report its empty state.
        Assert.True(page.IsNotificationsListEmpty);

        Send(services, NotificationCategory.DriverInstall);
        Assert.Single(page.Items);
        Assert.False(page.IsNotificationsListEmpty);
    }

    [Fact]
    public void PreferencesAreSavedAndReadBack_AndATurnedOffCategoryIsNotListed()
    {
        using (var services = _app.Start())
        {
            var preferences = services.GetRequiredService<SettingsPreferencesViewModel>();
            // The overlay starts enabled when nothing has been saved yet.
            Assert.True(preferences.IsOverlayEnabled);

            preferences.IsOverlayEnabled = false;
            preferences.ApplicationThemeSelectedIndex = (int)AppTheme.Light;
            // Turning off the Driver option is enough to keep a DriverUpdatesAvailable
            // notification from being stored, as the assertion below shows.
            DriverOption(preferences).IsEnabled = false;

            Send(services, NotificationCategory.DriverUpdatesAvailable);
            Assert.Empty(services.GetUserSettings<NotificationUserSettingsData>().Data.Items);
        }

        using (var services = _app.Start())
        {
            var preferences = services.GetRequiredService<SettingsPreferencesViewModel>();
            Assert.False(preferences.IsOverlayEnabled);
            Assert.Equal((int)AppTheme.Light, preferences.ApplicationThemeSelectedIndex);
            Assert.False(DriverOption(preferences).IsEnabled);
        }

        // Finds the option by its automation id, which is built from the Driver category's name.
        static SettingsPreferencesNotificationsOption DriverOption(SettingsPreferencesViewModel preferences)
            => preferences.NotificationOptions.Single(x => x.AutomationId == $"SettingsPageNotificationsOption{NotificationCategory.Driver}GenericPanel");
    }

    /// <summary>
    /// The real Navigation resolves the bug-report page from the registrations; WinUI can't create
    /// the page on Linux, so the navigation stops in its constructor, which the failure names.
    /// </summary>
    [Fact]
    public async Task TheSettingsPageOpensTheBugReportPage()
    {
        using var services = _app.Start();
        var settings = services.GetRequiredService<SettingsViewModel>();

        var failure = await Record.ExceptionAsync(() => settings.ReportBugCommand.ExecuteAsync(null));

        Assert.NotNull(failure);
        // The stack text names the page's constructor as its type's full name followed by ".ctor",
        // which gives the double dot.
        Assert.Contains($"{typeof(SettingsBugReportPage).FullName}..ctor", failure.ToString());
        // The failed navigation leaves no page to go back to.
        Assert.False(services.GetRequiredService<INavigation>().CanGoBack);
    }

    [Theory]
    [InlineData(typeof(HomeExtension), typeof(HomePage), typeof(HomeViewModel))]
    [InlineData(typeof(UnsupportedHomeExtension), typeof(UnsupportedHomePage), typeof(UnsupportedHomeViewModel))]
    [InlineData(typeof(NotificationsExtension), typeof(NotificationsPage), typeof(NotificationsViewModel))]
    [InlineData(typeof(SettingsExtension), typeof(SettingsPage), typeof(SettingsViewModel))]
    [InlineData(typeof(UnsupportedSettingsExtension), typeof(UnsupportedSettingsPage), typeof(UnsupportedSettingsViewModel))]
    public void EachExtensionResolvesWithItsPageTypeAndViewModel(Type extensionType, Type pageType, Type viewModelType)
    {
        // The descriptors are kept so the page registration can be inspected without resolving the
        // page, which WinUI can't create here.
        var registrations = AppServices.Registrations();
        using var services = registrations.BuildServiceProviderWithSelf();

        var extension = (IAppExtension)services.GetRequiredService(extensionType);

        Assert.Equal(pageType, extension.PageType);
        Assert.Equal(viewModelType, extension.ViewModelType);
        // The page must be registered as its own concrete type.
        Assert.Contains(registrations, x => x.ServiceType == pageType && x.ImplementationType == pageType);
        Assert.IsType(viewModelType, services.GetRequiredService(viewModelType));
    }
}
