using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;

namespace ZALSAREL.Platform;

/// <summary>
/// Startup check: when a package that this app replaces is still installed for the user, the user
/// is asked to uninstall it.
/// </summary>
public class DeprecatedInstalledSoftwareCheckNotification(IServiceProvider services) : IAsyncStartup
{
    /// <summary>
    /// Package names of the replaced products. The list is empty until they are known.
    /// </summary>
    internal static string[] DeprecatedPackageNames { get; set; } = [];

    public Task RunStartupAsync()
    {
        if (DeprecatedPackageNames.Length == 0)
        {
            return Task.CompletedTask;
        }
        var installed = services.GetRequiredService<IPackageManager>().FindPackagesForCurrentUser()
            .Any(p => DeprecatedPackageNames.Contains(p.Id.Name, StringComparer.OrdinalIgnoreCase));
        if (installed)
        {
            services.Notification.Send(NotificationType.AppToast, NotificationCategory.AppUninstallLegacySoftware);
        }
        return Task.CompletedTask;
    }
}
