namespace ZALSAREL.PerformanceMetrics
{
    /// <summary>
    /// Manages an instance of the performance metrics overlay.
    /// </summary>
    public interface IPerformanceMetricsOverlayManager
    {
        /// <summary>
        /// notifyOnFailure is optional and is false when omitted.
        /// </summary>
        void StartOverlay(bool notifyOnFailure = false);
        void ResetHotkey();
    }
}
