// Stand-in for the system's "GPU Engine" performance counters (README, "Stand-ins"), in place of the
// System.Diagnostics.PerformanceCounter package, whose counters exist on Windows only. This process is the one
// that uses the simulated graphics card of ../ZenvonorDevice once it has opened it: the category has one 3D-engine
// instance per opened adapter, and its "Utilization Percentage" is the card's render load. Not the real package.
using ZenvonorDevice;

namespace System.Diagnostics;

public sealed class PerformanceCounterCategory(string categoryName)
{
    internal const string GpuEngine = "GPU Engine";

    public string[] GetInstanceNames() => categoryName == GpuEngine
        ? [.. SimulatedControlLibrary.OpenedAdapters.Select(PerformanceCounter.InstanceName3D)]
        : throw new InvalidOperationException($"Category '{categoryName}' does not exist.");
}

public sealed class PerformanceCounter : IDisposable
{
    public PerformanceCounter(string categoryName, string counterName, string instanceName, bool readOnly)
    {
        if (categoryName != PerformanceCounterCategory.GpuEngine || counterName != "Utilization Percentage")
        {
            throw new InvalidOperationException($"Counter '{counterName}' of category '{categoryName}' does not exist.");
        }
        InstanceName = instanceName;
    }

    public string InstanceName { get; }

    internal static string InstanceName3D(SimulatedAdapter adapter)
        => $"pid_{Environment.ProcessId}_luid_0x{adapter.LuidHighPart:X8}_0x{adapter.LuidLowPart:X8}_phys_0_eng_0_engtype_3D";

    /// <summary>How busy the card's render engine is, in percent.</summary>
    public float NextValue()
    {
        var adapter = SimulatedControlLibrary.OpenedAdapters.FirstOrDefault(a => InstanceName3D(a) == InstanceName)
                      ?? throw new InvalidOperationException($"Instance '{InstanceName}' does not exist.");
        var telemetry = adapter.SampleTelemetry();
        return telemetry.TimeStampUs > 0 ? (float)(telemetry.RenderActivity / (telemetry.TimeStampUs / 1e6) * 100) : 0;
    }

    public void Dispose()
    {
    }
}
