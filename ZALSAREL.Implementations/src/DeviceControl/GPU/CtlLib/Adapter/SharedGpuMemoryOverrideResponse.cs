/*
 * Groups shared GPU memory override values into an immutable positional record with value
 * equality: support and request flags, percentage bounds, and total bytes.
 */
namespace ZALSAREL.DeviceControl.GPU.CtlLib.Adapter
{
    internal sealed record SharedGpuMemoryOverrideResponse(
        uint Version,
        bool FeatureSupported,
        bool DeleteRequested,
        bool RebootRequired,
        uint MinPercentage,
        uint DefaultPercentage,
        uint MaxPercentage,
        ulong TotalBytes,
        uint SystemPartitionCommitLimitPercentage);
}
