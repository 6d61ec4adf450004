namespace ZALSAREL.Wrappers.Common
{
    /// <summary>
    /// The telemetry collector's native library, as the app's telemetry uses it.
    /// </summary>
    public interface IDcaWrapper
    {
        /// <summary>
        /// True only while the native library is loaded.
        /// </summary>
        bool IsValid { get; }
    }
}
