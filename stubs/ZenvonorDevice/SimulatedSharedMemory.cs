// Stand-in for the system's shared GPU memory override (README, "Stand-ins"): per adapter LUID, the share of
// system memory, in percent, that the adapter may use. Like the system setting it replaces, a written value
// outlives the library and takes effect after a restart. Not the real driver or system call.
using System.Collections.Concurrent;

namespace ZenvonorDevice;

public static class SimulatedSharedMemory
{
    public const uint MinPercentage = 10, DefaultPercentage = 50, MaxPercentage = 90;
    public const ulong TotalBytes = 32UL << 30;

    private static readonly ConcurrentDictionary<(uint Low, int High), uint> userValues_ = new();

    /// <summary>The percentage the user set for the adapter, or null while the system decides.</summary>
    public static uint? GetUserValue(uint luidLow, int luidHigh) => userValues_.TryGetValue((luidLow, luidHigh), out var value) ? value : null;

    /// <summary>Sets the user's percentage; null deletes it. Out of range is refused.</summary>
    public static _ctl_result_t SetUserValue(uint luidLow, int luidHigh, uint? percentage)
    {
        if (percentage is null) userValues_.TryRemove((luidLow, luidHigh), out _);
        else if (percentage < MinPercentage || percentage > MaxPercentage) return _ctl_result_t.CTL_RESULT_ERROR_OUT_OF_RANGE;
        else userValues_[(luidLow, luidHigh)] = percentage.Value;
        return _ctl_result_t.CTL_RESULT_SUCCESS;
    }
}
