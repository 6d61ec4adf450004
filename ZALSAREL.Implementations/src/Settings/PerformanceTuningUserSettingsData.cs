/*
 * Holds a top-level object with three state flags and a list of per-adapter tuning records. Each
 * record has GPU, VRAM and fan/thermal sections. Each section has its own TuningType, and its
 * values are nullable, so a value never set stays null rather than zero. Curves are lists of X/Y
 * points.
 */
namespace ZALSAREL.Settings;

public enum TuningType
{
    Default,
    Manual,
}

/// <summary>
/// Tuning chosen on the Performance page, per adapter; <see cref="IsEditing"/> and
/// <see cref="IsStable"/> tell whether the last values were left mid-edit.
/// </summary>
[Serializable]
public class PerformanceTuningUserSettingsData : BaseUserSettingsData
{
    public bool HasSetOnce { get; set; }
    /// <summary>
    /// With these defaults, a freshly created object reads as stable and not mid-edit.
    /// </summary>
    public bool IsStable { get; set; } = true;
    public bool IsEditing { get; set; }
    /// <summary>
    /// The property is init-only and typed read-only, so it cannot be replaced or added to through
    /// this property after construction.
    /// </summary>
    public IReadOnlyList<PerformanceTuningAdapterUserSettingsData> Adapters { get; init; } = new List<PerformanceTuningAdapterUserSettingsData>();

    /// <summary>
    /// Only the three flags are reset; the per-adapter tuning in Adapters is kept.
    /// </summary>
    public override void Reset()
    {
        HasSetOnce = false;
        IsStable = true;
        IsEditing = false;
    }
}

[Serializable]
public class PerformanceTuningAdapterUserSettingsData
{
    [Serializable]
    public class CurvePoint
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    [Serializable]
    public class GpuTuning
    {
        public TuningType TuningType { get; set; }
        public double? FrequencyOffset { get; set; }
        public double? PerformanceBoost { get; set; }
        public double? VoltageOffset { get; set; }
        public double? PowerLimit { get; set; }
        /// <summary>
        /// Null means no curve is stored, which is distinct from an empty list.
        /// </summary>
        public List<CurvePoint>? VoltageFrequencyCurvePoints { get; set; }
    }

    [Serializable]
    public class VramTuning
    {
        public TuningType TuningType { get; set; }
        public double? MemorySpeedLimit { get; set; }
    }

    [Serializable]
    public class FanAndThermalTuning
    {
        public TuningType TuningType { get; set; }
        public double? GpuTemperatureLimit { get; set; }
        public double? FanSpeedLimit { get; set; }
        public List<CurvePoint>? FanCurvePoints { get; set; }
    }

    /// <summary>
    /// The adapter's persistent id.
    /// </summary>
    public ulong Id { get; set; }
    public GpuTuning Gpu { get; set; } = new();
    public VramTuning Vram { get; set; } = new();
    public FanAndThermalTuning FanAndThermal { get; set; } = new();
}
