/*
 * Lists the Windows app packages found for the current user.
 */
using System.Collections.Generic;
using Windows.ApplicationModel;

namespace ZALSAREL.Platform
{
    public interface IPackageManager
    {
        IEnumerable<Package> FindPackagesForCurrentUser();
    }
}
