/*
 * Drives the home page's driver-update panel from one DriverUpdateState kept in the user settings.
 * Assigning State logs the request, then queues a step on the dispatcher that stores the new state
 * as both CurrentState and SessionState and recomputes every bound property through
 * UpdateUIelements. The toolkit turns each observable field into a change-notifying property, so
 * the view binds to those flags and texts rather than to the state. UpdateDriverVersion runs from
 * the constructor and again on NewState, and fills the version line, release date and release
 * notes from the stored installed-driver data.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

using static ZALSAREL.Settings.UserSettingsExtensions;

namespace ZALSAREL.App.Extensions.Home;

#pragma warning disable CA1001 // Reviewed 09/2024

public partial class DriverUpdateStateMachine : Notifier
{
    #region Private Nested Enumerations

    /// <summary>
    /// UpdateDriverUpdateStatusIcon maps each DriverUpdateState onto one of these three icon sets.
    /// </summary>
    private enum DriverIconState { UpToDate, UpdatesAvailable, Error }

    #endregion

    /// <summary>
    /// Services must be assigned first because UpdateDriverVersion reads the settings through it.
    /// Only the version panel is filled here; the other bound properties keep their defaults until
    /// State is assigned or UpdateUIelements is called.
    /// </summary>
    public DriverUpdateStateMachine(ICommonServices services)
    {
        Services = services;
        UpdateDriverVersion();
    }

    [ObservableProperty]
    private bool _isUpdateAllButtonVisible = false;
    [ObservableProperty]
    private bool _isUpdateDriverButtonVisible = false;
    [ObservableProperty]
    private bool _isDriverDownloading = false;
    [ObservableProperty]
    private bool _isInstallAllButtonVisible = false;
    [ObservableProperty]
    private bool _updaterInProgressVisible = false;
    [ObservableProperty]
    private bool _isCheckForUpdatesIconVisible = false;
    [ObservableProperty]
    private string _updaterStatusText;
    [ObservableProperty]
    private double _driverDownloadProgress;
    [ObservableProperty]
    private string _driverUpdateStatusImageSource;
    [ObservableProperty]
    private string _driverUpdateTitle;
    [ObservableProperty]
    private string _driverUpdateSubtitle;
    [ObservableProperty]
    private string _refreshImageBottomRightIconSource;
    [ObservableProperty]
    private string _installedDriverVersion;
    [ObservableProperty]
    private string _releaseNotes;
    [ObservableProperty]
    private DateTime _lastDriverCheckDate;
    [ObservableProperty]
    private DateOnly? _driverReleaseDate = null;
    [ObservableProperty]
    private bool _areReleaseNotesAvailable = false;
    [ObservableProperty]
    private bool _isDriverUpdateVisible = false;
    [ObservableProperty]
    private bool _isUpdaterActionButtonEnabled = false;


    /// <summary>
    /// The State setter's queued step writes both values to the same state, so this is true after
    /// that step runs and false after InSessionState alone is assigned a different value.
    /// </summary>
    public bool IsStatePersistent => InSessionState == State;

    public DriverUpdateState InSessionState
    {
        // Reads the settings on every access; no copy is held in this class.
        get => Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.SessionState;
        set => Services.GetUserSettings<DriverUpdateUserSettingsData>().ModifyData(x => x.SessionState = value);
    }

    public DriverUpdateState State
    {
        get => Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.CurrentState;
        // The stored value changes only when the dispatcher runs the queued step, so reading State
        // straight after assigning it can still return the previous state.
        set
        {
            MoveToState(value);
            void MoveToState(DriverUpdateState nextState)
            {
                Services.GetLogger<HomeViewModel>().BuildLog(nameof(DriverUpdateState) + ": " + nameof(MoveToState))
                        .WithCaller(nameof(State)).WithParameters((nameof(DriverUpdateState), nextState)).LogInformation();
                // Persisting, updating the session state and refreshing the UI all run in this
                // callback, in this order. UpdateUIelements is passed nextState instead of reading
                // State back.
                Services.Dispatcher.Enqueue(() =>
                {
                    // CurrentState is written before InSessionState, so once the callback ends
                    // both hold nextState and IsStatePersistent is true.
                    Services.GetUserSettings<DriverUpdateUserSettingsData>().ModifyData(x => x.CurrentState = nextState);
                    InSessionState = nextState;
                    UpdateUIelements(nextState);
                    Services.GetLogger<HomeViewModel>().BuildLog(nameof(DriverUpdateState) + ": " + "UI updated")
                            .WithCaller(nameof(State)).WithParameters((nameof(DriverUpdateState), nextState)).LogInformation();
                });
            }
        }
    }

    /// <summary>
    /// This is public, so it can refresh the UI for a state without storing that state. Only
    /// NewState reloads the version panel.
    /// </summary>
    public void UpdateUIelements(DriverUpdateState nextState)
    {
        if (nextState == DriverUpdateState.NewState)
        {
            UpdateDriverVersion();
        }

        UpdateDriverUpdateTitle();
        // The date is refreshed before the subtitle reads it, so on NewState, UpdatesAvailable or
        // NotSupported the subtitle shows the date of this check.
        UpdateDateChecked();
        UpdateDriverUpdateSubtitle();
        UpdateUpdaterStatusText();
        UpdateDriverUpdateStatusIcon();
        UpdateIsDriverDownloading();
        UpdateIsInstallAllButtonVisible();
        UpdateIsUpdateAllButtonVisible();
        UpdateIsUpdateDriverButtonVisible();
        UpdateUpdaterInProgressVisible();
        UpdateIsUpdaterActionButtonEnabled();
        UpdateIsDriverUpdateVisible();
        UpdateIsCheckForUpdatesIconVisible();

        void UpdateDriverUpdateTitle()
        {
            // States not listed here, namely NewState, Checking and NotSupported, show the
            // up-to-date title. DsaNotAvailable reuses the notification text for reinstalling the
            // service.
            DriverUpdateTitle = nextState switch
            {
                DriverUpdateState.UpdatesAvailable or DriverUpdateState.InstallReady => Resources.GetString("Home/DriverUpdateTitle/UpdatesAvailable/Text"),
                DriverUpdateState.Downloading or DriverUpdateState.Installing => Resources.GetString("Home/DriverUpdateTitle/Updating/Text"),
                DriverUpdateState.DsaNotAvailable => Resources.GetString(TranslationIds.Notifications_Category_DriverDsaReinstall_Text),
                _ => Resources.GetString("Home/DriverUpdateTitle/UpToDate/Text")
            };
        }

        void UpdateDriverUpdateSubtitle()
        {
            // Every state except Downloading and Installing shows the last-check label, a colon
            // and LastDriverCheckDate as full month name, day without a leading zero and
            // four-digit year. The month name follows the current culture.
            DriverUpdateSubtitle = nextState switch
            {
                DriverUpdateState.Downloading => Resources.GetString("Home/DriverUpdateSubtitle/DownloadingUpdates/Text"),
                DriverUpdateState.Installing => Resources.GetString("Home/DriverUpdateSubtitle/InstallingUpdates/Text"),
                _ => Resources.GetString("Home/DriverUpdateSubtitle/LastCheck/Text") + Resources.GetString(ResourcesExtensions.CommonStrings.Colon) + LastDriverCheckDate.ToString("MMMM d, yyyy"),
            };
        }

        void UpdateUpdaterStatusText()
        {
            // Downloading and Installing reuse the subtitle strings. Every state other than
            // Checking falls back to the check-for-updates prompt.
            UpdaterStatusText = nextState switch
            {
                DriverUpdateState.Checking => Resources.GetString("Home/CheckingForUpdates/Text"),
                DriverUpdateState.Downloading => Resources.GetString("Home/DriverUpdateSubtitle/DownloadingUpdates/Text"),
                DriverUpdateState.Installing => Resources.GetString("Home/DriverUpdateSubtitle/InstallingUpdates/Text"),
                _ => Resources.GetString("Home/CheckForUpdates/Text")
            };
        }

        void UpdateDateChecked()
        {
            // Only these three states stamp the local time. All other states keep the earlier
            // value, so the subtitle keeps showing the last real check.
            LastDriverCheckDate = nextState switch
            {
                DriverUpdateState.NewState or DriverUpdateState.UpdatesAvailable or DriverUpdateState.NotSupported => DateTime.Now,
                _ => LastDriverCheckDate
            };
        }

        void UpdateDriverUpdateStatusIcon()
        {
            switch (nextState)
            {
                // NotSupported shows the success icon, the same as an up-to-date driver, and an
                // unavailable update service the error icon. Every other state, including
                // Downloading and Installing, shows the update icon.
                case DriverUpdateState.NewState or DriverUpdateState.Checking or DriverUpdateState.NotSupported:
                    UpdateDriverUpdateStatusImageIcon(DriverIconState.UpToDate);
                    break;

                case DriverUpdateState.DsaNotAvailable:
                    UpdateDriverUpdateStatusImageIcon(DriverIconState.Error);
                    break;

                default:
                    UpdateDriverUpdateStatusImageIcon(DriverIconState.UpdatesAvailable);
                    break;
            }
        }

        // Each branch sets the size-16 status image and the size-24 overlay together, so the two
        // icons always match.
        void UpdateDriverUpdateStatusImageIcon(DriverIconState state)
        {
            if (state == DriverIconState.UpToDate)
            {
                DriverUpdateStatusImageSource = SuccessIconSource(16);
                RefreshImageBottomRightIconSource = SuccessIconSource(24);
            }
            else if (state == DriverIconState.Error)
            {
                DriverUpdateStatusImageSource = ErrorIconSource(16);
                RefreshImageBottomRightIconSource = ErrorIconSource(24);
            }
            else
            {
                DriverUpdateStatusImageSource = UpdateIconSource(16);
                RefreshImageBottomRightIconSource = UpdateIconSource(24);
            }

            // The size fills both the folder and the file name; for example, size 24 gives a path
            // ending in icon_24/icon_24_colored_success.svg.
            static string SuccessIconSource(int size) => $"ms-appx:///PelveRio.App.Resources/Images/Icons/icon_{size}/icon_{size}_colored_success.svg";

            static string UpdateIconSource(int size) => $"ms-appx:///PelveRio.App.Resources/Images/Icons/icon_{size}/icon_{size}_colored_update.svg";

            static string ErrorIconSource(int size) => $"ms-appx:///PelveRio.App.Resources/Images/Icons/icon_{size}/icon_{size}_colored_error.svg";
        }

        void UpdateIsDriverDownloading() => IsDriverDownloading = nextState is DriverUpdateState.Downloading;

        // InstallReady shows only the install-all button, while UpdatesAvailable shows both update
        // buttons below it.
        void UpdateIsInstallAllButtonVisible() => IsInstallAllButtonVisible = nextState is DriverUpdateState.InstallReady;

        void UpdateIsUpdateAllButtonVisible() => IsUpdateAllButtonVisible = nextState is DriverUpdateState.UpdatesAvailable;

        void UpdateIsUpdateDriverButtonVisible() => IsUpdateDriverButtonVisible = nextState is DriverUpdateState.UpdatesAvailable;

        // The progress indicator is shown in exactly the three busy states, and in those same
        // states the action button is disabled.
        void UpdateUpdaterInProgressVisible() => UpdaterInProgressVisible = nextState is DriverUpdateState.Checking or DriverUpdateState.Downloading or DriverUpdateState.Installing;

        // The action button is also disabled for NotSupported, which is neither busy nor listed
        // here.
        void UpdateIsUpdaterActionButtonEnabled() => IsUpdaterActionButtonEnabled = nextState is DriverUpdateState.NewState or DriverUpdateState.UpdatesAvailable or DriverUpdateState.InstallReady or DriverUpdateState.DsaNotAvailable;

        void UpdateIsCheckForUpdatesIconVisible() => IsCheckForUpdatesIconVisible = nextState is DriverUpdateState.NewState or DriverUpdateState.UpdatesAvailable;

        // A store build hides the panel in every state; other builds hide it only for
        // NotSupported.
        void UpdateIsDriverUpdateVisible() => IsDriverUpdateVisible = !Services.App.IsStore && nextState is not DriverUpdateState.NotSupported;
    }

    private ICommonServices Services { get; }

    private IResources Resources => Services.Resources;

    private ZALSAREL.Platform.IPlatform Platform => Services.Platform;

    /// <summary>
    /// Reads the installed version and date from the settings on each call, so the panel shows
    /// whatever was last stored.
    /// </summary>
    public void UpdateDriverVersion()
    {
        var driverVersion = Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.InstalledDriverVersion;
        var driverDate = Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.InstalledDriverDate;
        UpdateDriverVersionPanelUI(driverVersion, driverDate);
    }

    /// <summary>
    /// An ordinal comparison of the installed and effective driver date strings; two null dates
    /// count as equal.
    /// </summary>
    public bool IsInstalledDriverEffective()
    {
        return string.Equals(Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.InstalledDriverDate, Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.EffectiveDriverDate);
    }

    private void UpdateDriverVersionPanelUI(string driverVersion, string driverDate)
    {
        // If the platform reports a target segment, the label is the segment-formatted text;
        // otherwise the generic driver-name label is used. Either way it is followed by a colon
        // and the version.
        var driverTargetSegment = Services.Platform.GetPlatformInfo(ZALSAREL.Platform.PlatformInfo.GPUDriverTargetSegment);
        InstalledDriverVersion = driverTargetSegment != null 
            ? string.Format(Resources.GetString("Home/DriverVersion/DriverTargetSegment/Text"), driverTargetSegment) +
            Resources.GetString(ResourcesExtensions.CommonStrings.Colon) +
            driverVersion : 
            Resources.GetString("Home/DriverVersion/DriverName/Text") + Resources.GetString(ResourcesExtensions.CommonStrings.Colon) +
            driverVersion;

        // A null or unparsable date clears DriverReleaseDate instead of leaving the previous value
        // showing.
        if (!DateOnly.TryParse(driverDate, out DateOnly driverDateOnly))
            DriverReleaseDate = null;
        else
            DriverReleaseDate = driverDateOnly;

        // Release notes are looked up by the installed version. When there is no entry, the
        // availability flag goes false and ReleaseNotes becomes empty, so the view never receives
        // null.
        var releaseNotesResult = Services.GetUserSettings<DriverUpdateUserSettingsData>().Data.ReleaseNotes.Get(driverVersion);
        AreReleaseNotesAvailable = releaseNotesResult is not null;
        ReleaseNotes = AreReleaseNotesAvailable ? releaseNotesResult! : string.Empty;
    }
}
