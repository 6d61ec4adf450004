/*
 * Each test instance points the app's local-folder variable at a new temporary folder and deletes
 * that folder on Dispose, so one test's files are never seen by another. To act out a restart, a
 * test builds a container, changes settings, disposes the container and builds a fresh one. The
 * tests cover stored encryption, change notifications, tracking of unclean shutdowns, and
 * migration or fallback for old and unreadable files.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.Platform;
using ZALSAREL.Settings;

namespace ZALSAREL.Implementations.Tests;

/// <summary>
/// Settings through IUserSettings, stored by AppLocalStorage in a temporary app local folder.
/// </summary>
public sealed class UserSettingsTests : IDisposable
{
    /// <summary>
    /// The "N" format gives 32 hex digits without hyphens, which makes the folder name unique per
    /// instance.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalsarel-settings-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Set in the constructor, before any test builds its services.
    /// </summary>
    public UserSettingsTests() => Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, _folder);

    public void Dispose()
    {
        Environment.SetEnvironmentVariable(AppLocalStorage.FolderVariable, null);
        // The folder may be missing if a test wrote nothing, hence the check.
        if (Directory.Exists(_folder)) Directory.Delete(_folder, recursive: true);
    }

    // The app's registrations; AppShutdownStateTracker is AddFunctionality's line (AddFunctionality
    // itself first takes WinUI's dispatcher queue).
    private static ServiceProvider CreateServices() => new ServiceCollection()
        .AddUserSettings()
        .AddSingleton<AppShutdownStateTracker>()
        .AddPlatform()
        .BuildServiceProvider();

    /// <summary>
    /// Uses the same naming function as UserSettings, so the test opens the exact file it writes.
    /// </summary>
    private string FileOf<T>() => Path.Combine(_folder, UserSettings.CreateStorageName(typeof(T)));

    [Fact]
    public void ModifiedSettingIsStoredEncryptedAndReadBackByTheNextStart()
    {
        // The file is read only after this container is disposed; a second container then reads it
        // back, as the next start would.
        using (var services = CreateServices())
        {
            services.GetUserSettings<ApplicationUserSettingsData>().ModifyData(x => x.Theme = AppTheme.Light);
        }

        string stored = File.ReadAllText(FileOf<ApplicationUserSettingsData>());
        // Neither the property name nor its value may appear as plain text in the stored file.
        Assert.DoesNotContain("theme", stored, StringComparison.OrdinalIgnoreCase);
        Assert.DoesNotContain("Light", stored);

        using var next = CreateServices();
        Assert.Equal(AppTheme.Light, next.GetUserSettings<ApplicationUserSettingsData>().Data.Theme);
    }

    [Fact]
    public void ModifyDataNotifiesOnlyTheChangedProperties()
    {
        using var services = CreateServices();
        var settings = services.GetUserSettings<NotificationUserSettingsData>();
        var changed = new List<string>();
        using var _ = settings.SettingChanged.Subscribe(changed.Add);

        // LastViewed is assigned its own value, so it must not be reported; only SortOption
        // changed in this call.
        settings.ModifyData(x =>
        {
            x.SortOption = NotificationSortOption.LeastRecent;
            x.LastViewed = x.LastViewed;
        });
        // Items and DisallowedCategories are changed in place, and each change is still reported
        // by property name, once per ModifyData call.
        settings.ModifyData(x => x.Items.Add(new NotificationUserSettingItem(DateTimeOffset.Now, default, null)));
        settings.ModifyData(x => x.DisallowedCategories.Add(NotificationCategory.AppGeneral));

        Assert.Equal([nameof(NotificationUserSettingsData.SortOption), nameof(NotificationUserSettingsData.Items), nameof(NotificationUserSettingsData.DisallowedCategories)], changed);
    }

    [Fact]
    public void UncleanShutdownIsReportedOnTheNextStartAndClearsTheBugReportDraft()
    {
        using (var first = CreateServices())
        {
            // MarkStartup without a later MarkShutdown leaves the run marked as unfinished.
            first.GetRequiredService<AppShutdownStateTracker>().MarkStartup();
            first.GetUserSettings<BugReportUserSettingsData>().ModifyData(x => x.EmailAddress = "user@example.test");
            // no MarkShutdown: the run ends as in a crash
        }

        using (var second = CreateServices())
        {
            var tracker = second.GetRequiredService<AppShutdownStateTracker>();
            tracker.MarkStartup();
            // The cleaner empties the bug-report draft, here the email address saved in the first
            // run.
            second.GetRequiredService<BugReportSubmissionInformationCleaner>().ResetAfterUnexpectedShutdown();

            // After MarkStartup, WasPreviousShutdownClean describes the run before this one.
            Assert.False(tracker.WasPreviousShutdownClean);
            Assert.Empty(second.GetUserSettings<BugReportUserSettingsData>().Data.EmailAddress);
            tracker.MarkShutdown();
        }

        using var third = CreateServices();
        var thirdTracker = third.GetRequiredService<AppShutdownStateTracker>();
        thirdTracker.MarkStartup();
        // The second run called MarkShutdown, so the third start sees a clean shutdown.
        Assert.True(thirdTracker.WasPreviousShutdownClean);
    }

    [Fact]
    public void PlainJsonFileIsMigratedOnceAndUnreadableFileGivesDefaults()
    {
        Directory.CreateDirectory(_folder);
        // The old plain file has the storage name with a .json extension.
        string plain = Path.ChangeExtension(FileOf<MainWindowUserSettingsData>(), ".json");
        File.WriteAllText(plain, """{"width":800,"windowState":"Maximized"}""");
        // The profiles file holds text in a form the reader can't decrypt, so its settings fall
        // back to their defaults.
        File.WriteAllText(FileOf<ProfilesUserSettingsData>(), "not encrypted text");

        using var services = CreateServices();
        var window = services.GetUserSettings<MainWindowUserSettingsData>().Data;

        Assert.Equal(800, window.Width);
        Assert.Equal(WindowState.Maximized, window.WindowState);
        // The plain file is deleted after its values are taken over, so it is migrated only once.
        Assert.False(File.Exists(plain));
        Assert.Empty(services.GetUserSettings<ProfilesUserSettingsData>().Data.SearchString);
    }
}
