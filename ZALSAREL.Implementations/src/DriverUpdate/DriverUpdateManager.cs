using System.Globalization;
using ZALSAREL.Settings;

namespace ZALSAREL.DriverUpdate;

/// <summary>
/// Keeps the driver-update settings that the Home page reads: it remembers the packages the last
/// check found and records an installed one (version, date, release notes) in
/// <see cref="IUserSettings{DriverUpdateUserSettingsData}"/>.
/// </summary>
public class DriverUpdateManager(IServiceProvider services)
{
    private readonly Dictionary<uint, DriverUpdatePackageInfo> _packages = new();

    private IUserSettings<DriverUpdateUserSettingsData> Settings => services.GetUserSettings<DriverUpdateUserSettingsData>();

    internal void UpdatesFound(IEnumerable<DriverUpdatePackageInfo> packages)
    {
        lock (_packages)
        {
            foreach (var package in packages)
                _packages[package.Id] = package;
        }
    }

    /// <summary>
    /// A driver that needs a reboot is installed but not yet effective, so its date is not taken
    /// as the effective driver date.
    /// </summary>
    internal void UpdateInstalled(uint packageId, bool rebootRequired)
    {
        DriverUpdatePackageInfo? package;
        lock (_packages)
            _packages.TryGetValue(packageId, out package);
        if (package == null)
            return;

        var driverDate = DateOnly.FromDateTime(package.ReleaseDate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        Settings.ModifyData(x =>
        {
            x.InstalledDriverVersion = package.Version;
            x.InstalledDriverDate = driverDate;
            if (!rebootRequired)
                x.EffectiveDriverDate = driverDate;
            if (package.LongDescription != null)
                x.ReleaseNotes.Add(package.Version, package.LongDescription);
        });
    }
}
