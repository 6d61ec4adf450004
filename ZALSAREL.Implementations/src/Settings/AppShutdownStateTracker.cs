namespace ZALSAREL.Settings
{
    public sealed class AppShutdownStateTracker
    {
        public AppShutdownStateTracker(IServiceProvider services)
        {
            m_Services = services;
            // Defaults to clean so that queries made before MarkStartup report a successful last
            // run.
            WasPreviousShutdownClean = true;
        }

        /// <summary>
        /// True if the last application shutdown was clean (graceful), and this instance
        /// shutdown was also graceful.
        /// </summary>
        public bool WasPreviousShutdownClean { get; private set; }

        /// <summary>
        /// Mark application startup.  This call captures the state of the previous session and snapshots
        /// it for downstream queries.  It is OK to mark startup more than once (for robustness).  However,
        /// queries before calling this method will return as if the last execution was successful.
        /// </summary>
        public void MarkStartup()
        {
            // A second call must not re-read the flag, because the first call already overwrote it
            // with false.
            if (_isSessionTracked)
            {
                return;
            }

            // The stored value has to be captured before it is overwritten on the next line.
            WasPreviousShutdownClean = AppSettings.Data.WasLastShutdownClean;
            // Persists false for the running session, so a crash before MarkShutdown leaves the
            // next startup seeing an unclean shutdown.
            AppSettings.ModifyData(x => x.WasLastShutdownClean = false);
            _isSessionTracked = true;
        }
        
        /// <summary>
        /// Mark application shutdown.  This is not called if the application crashed.  If not called,
        /// then the next MarkStartup() call will indicate an unclean shutdown.  It is safe to call this
        /// without a tracked startup.
        /// </summary>
        public void MarkShutdown()
        {
            // Without a tracked startup the stored flag was never cleared, so it is left as it is.
            if (!_isSessionTracked)
            {
                return;
            }
            AppSettings.ModifyData(x => x.WasLastShutdownClean = true);
        }

        private IUserSettings<ApplicationUserSettingsData> AppSettings =>
            m_Services.GetUserSettings<ApplicationUserSettingsData>();

        private IServiceProvider m_Services;
        private bool _isSessionTracked = false;
    }
}
