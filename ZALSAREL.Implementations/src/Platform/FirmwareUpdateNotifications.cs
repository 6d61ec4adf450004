/*
 * Turns the graphics installer's notification event into toasts on a background task started at
 * startup; if the event does not exist, nothing runs. Each time the event becomes set, an
 * in-progress toast is sent and the event is polled once a second. Clearing swaps that toast for a
 * completed one and the watch waits for the next run. Staying set past the timeout sends a failed
 * toast and ends the watch. Shutdown cancels the shared token, which stops the polling.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.Platform;

/// <summary>
/// Tells the user about a firmware update run by the graphics installer.
/// </summary>
public interface IFirmwareUpdateNotifications
{
}

/// <summary>
/// While the installer's system-wide event is set, a firmware update is in progress; when it clears
/// the update has completed, and when it outlasts <see cref="Feature.FirmwareUpdateTimeout"/>
/// (seconds) it has failed.
/// </summary>
public class FirmwareUpdateNotifications(IServiceProvider services) : IFirmwareUpdateNotifications, IAsyncStartup, IShutdown
{
    private const int kDefaultTimeoutSeconds = 600;
    private readonly CancellationTokenSource _cancellation = new();

    public Task RunStartupAsync()
    {
        var installer = services.GetRequiredService<INotificationEventManager>().GetNotificationEvent(NotificationEventType.InstallerExecuting);
        if (installer is null)
        {
            return Task.CompletedTask;
        }
        // The feature value is in seconds; an unset value gives 600 s, ten minutes.
        var timeout = TimeSpan.FromSeconds(services.GetRequiredService<IFeatureSettings>().GetValue(Feature.FirmwareUpdateTimeout, kDefaultTimeoutSeconds));
        return Task.Run(() => Watch(installer, timeout, _cancellation.Token));
    }

    internal void Watch(INotificationEvent installer, TimeSpan timeout, CancellationToken cancellationToken)
    {
        while (!cancellationToken.IsCancellationRequested)
        {
            // A false result ends the watch without sending a toast.
            if (!installer.Wait(Timeout.InfiniteTimeSpan, cancellationToken))
            {
                return;
            }
            Send(NotificationCategory.FirmwareUpdateInProgress);
            var started = DateTime.UtcNow;
            while (installer.IsSet)
            {
                // With a 600 s timeout, an event still set at 601 s sends a failed toast; later
                // installer runs are then not reported.
                if (DateTime.UtcNow - started > timeout)
                {
                    Send(NotificationCategory.FirmwareUpdateFailed);
                    return;
                }
                // Waits one second between checks but returns at once on cancellation.
                if (cancellationToken.WaitHandle.WaitOne(TimeSpan.FromSeconds(1)))
                {
                    return;
                }
            }
            services.Notification.RemoveNotification(NotificationCategory.FirmwareUpdateInProgress);
            Send(NotificationCategory.FirmwareUpdateCompleted);
        }
    }

    private void Send(NotificationCategory category)
        => services.Notification.Send(NotificationType.AppToast, category, DuplicateBehavior.Replace);

    public void RunShutdown() => _cancellation.Cancel();
}
