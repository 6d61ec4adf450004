namespace ZALSAREL.Settings;

public enum DriverUpdateState
{
    NewState,
    Checking,
    UpToDate,
    UpdatesAvailable,
    Downloading,
    UpdatesReadyToBeInstalled,
    InstallReady,
    Installing,
    DsaNotAvailable,
    NotSupported,
}

/// <summary>
/// Driver-update state of the Home page, the installed driver and the release notes seen.
/// </summary>
[Serializable]
public class DriverUpdateUserSettingsData : BaseUserSettingsData
{
    public DriverUpdateState CurrentState { get; set; }
    public DriverUpdateState SessionState { get; set; }
    public string InstalledDriverVersion { get; set; } = string.Empty;
    public string InstalledDriverDate { get; set; } = string.Empty;
    public string EffectiveDriverDate { get; set; } = string.Empty;
    public DriverReleaseNotesCollection ReleaseNotes { get; set; } = new();

    /// <summary>
    /// A state left mid-way by the last run (checking, downloading ...) becomes its stable state.
    /// </summary>
    public override void Loaded(IServiceProvider services)
    {
        CurrentState = CurrentState.ToStableState();
    }

    public override void Reset()
    {
        CurrentState = SessionState = DriverUpdateState.NewState;
        ReleaseNotes = new();
    }
}
