using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.Settings;

/// <summary>
/// Keeps what the user typed into the bug-report form (text, name, e-mail, country) for one run
/// only: it is cleared at shutdown, and at the next start when the last run did not shut down.
/// </summary>
public sealed class BugReportSubmissionInformationCleaner(IServiceProvider services) : IAsyncStartup, IShutdown
{
    private IUserSettings<BugReportUserSettingsData> Settings => services.GetUserSettings<BugReportUserSettingsData>();

    public Task RunStartupAsync() => Task.CompletedTask;

    public void RunShutdown() => Settings.ModifyData(x => x.ClearSubmissionInformation());

    /// <summary>
    /// Call after <see cref="AppShutdownStateTracker.MarkStartup"/>.
    /// </summary>
    public void ResetAfterUnexpectedShutdown()
    {
        if (services.GetRequiredService<AppShutdownStateTracker>().WasPreviousShutdownClean) return;
        RunShutdown();
    }
}
