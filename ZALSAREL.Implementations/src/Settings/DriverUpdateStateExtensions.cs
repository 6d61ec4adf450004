namespace ZALSAREL.Settings;

/// <summary>
/// Extension methods to simplify the persistence and display of transient driver update states.
/// </summary>
public static class DriverUpdateStateExtensions
{
    /// <summary>
    /// Maps a transient state (like Checking or Downloading) to the stable state
    /// it should transition to on the next application startup. 
    /// </summary>
    public static DriverUpdateState ToStableState(this DriverUpdateState currentState)
    {
        // An interrupted check or an unavailable service falls back to the idle state (NewState,
        // the Home page's name for up to date). An interrupted download or install falls back to
        // the step before it (InstallReady: updates ready to be installed), so that step can be
        // retried. Any value not listed, including new enum members, passes through unchanged.
        return currentState switch
        {
            DriverUpdateState.Checking => DriverUpdateState.NewState,
            DriverUpdateState.Downloading => DriverUpdateState.UpdatesAvailable,
            DriverUpdateState.Installing => DriverUpdateState.InstallReady,
            DriverUpdateState.DsaNotAvailable => DriverUpdateState.NewState,
            _ => currentState // NewState, UpdatesAvailable, InstallReady are already stable
        };
    }
}
