using System.Collections.Generic;
using Windows.ApplicationModel;

namespace ZALSAREL.Platform;

/// <summary>
/// The packages installed for the current user, from Windows' package manager.
/// </summary>
public class WindowsPackageManager : IPackageManager
{
    public IEnumerable<Package> FindPackagesForCurrentUser()
        => new Windows.Management.Deployment.PackageManager().FindPackagesForUser(string.Empty);
}
