using System;
using System.Threading.Tasks;
using ZALSAREL.App;

namespace ZALSAREL.Platform;

/// <summary>
/// Startup check: when the installed control library does not match the app's
/// (<see cref="IApp.IsDriverMismatch"/>), the user is told that the app is incompatible with it.
/// </summary>
public class ZenvonorCheckNotification(IServiceProvider services) : IAsyncStartup
{
    public Task RunStartupAsync()
    {
        if (services.App.IsDriverMismatch)
        {
            services.Notification.Send(NotificationType.AppToast, NotificationCategory.AppIncompatibleZenvonor);
        }
        return Task.CompletedTask;
    }
}
