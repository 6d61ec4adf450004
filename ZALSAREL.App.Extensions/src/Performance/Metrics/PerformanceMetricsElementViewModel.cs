using ZALSAREL.App.Extensions.Common;
using ZALSAREL.GenericCollections;
using ZALSAREL.PerformanceMetrics;
using ZALSAREL.Resources;
using System.Globalization;

namespace ZALSAREL.App.Extensions.Performance.Metrics;

/// <summary>
/// Represents an element on the performance metrics.
/// </summary>
public abstract class PerformanceMetricsElementViewModel : BaseViewModel
{
    private IDisposable? _elementPropertySubscription;

    /// <summary>
    /// Factory that picks the view model by metric id: the GPU limit indicator is shown as a named
    /// enum reading, every other metric as a scaled number.
    /// </summary>
    public static PerformanceMetricsElementViewModel Create(PerformanceMetricsElementSampler elementSampler, IResources resources, bool isUseFullNamesEnabled = true, bool isShowGraphEnabled = true)
    {
        PerformanceMetricsElementViewModel elementViewModel;
        switch (elementSampler.QueryElement.MetricId)
        {
            case PerformanceMetricsId.GpuLimitIndicator:
                elementViewModel = new PerformanceMetricsElementEnumViewModel<GpuLimitIndicator>(elementSampler, resources, isUseFullNamesEnabled, isShowGraphEnabled);
                break;
            default:
                elementViewModel = new PerformanceMetricsElementDoubleViewModel(elementSampler, resources, isUseFullNamesEnabled, isShowGraphEnabled);
                break;
        }
        return elementViewModel;
    }

    /// <summary>
    /// Gets the description tooltip for the metric shown in the collapsed state and in lists of metrics.
    /// </summary>
    public string MetricDescriptionTooltip { get; internal set; } = string.Empty;

    /// <summary>
    /// Creates an instance of <see cref="PerformanceMetricsElementViewModel"/>.
    /// </summary>
    /// <param name="elementSampler">The element sampler.</param>
    /// <param name="resources">The resources registry.</param>
    /// <param name="isUseFullNamesEnabled">Whether to use full names for the metric name and statistic.</param>
    /// <param name="isShowGraphEnabled">Whether to show the graph.</param>
    public PerformanceMetricsElementViewModel(PerformanceMetricsElementSampler elementSampler, IResources resources, bool isUseFullNamesEnabled = true, bool isShowGraphEnabled = true)
    {
        Resources = resources;
        ElementSampler = elementSampler;

        // Tolerance sets both the decimal places of the "F" format and the rounding in ScaleValue;
        // a tolerance of 2 gives "F2", so 3.14159 shows as "3.14".
        _valueFormatter = $"F{elementSampler.Tolerance}";

        // Keep ViewModel property state in sync with metric property sampler state.
        _elementPropertySubscription = elementSampler.AsPropertyChangedObservable().Subscribe((e) =>
        {
            switch (e.PropertyName)
            {
                // The generic argument only supplies property names for nameof; it has no effect
                // on which sampler changes are forwarded.
                case nameof(IPerformanceMetricsElement<int>.Samples):
                case nameof(IPerformanceMetricsElement<int>.Max):
                case nameof(IPerformanceMetricsElement<int>.Min):
                case nameof(IPerformanceMetricsElement<int>.Value):
                    // The derived string properties are computed on read, so they must be raised
                    // here alongside the sampler property or bindings to them go stale.
                    OnPropertyChanged(e.PropertyName);
                    OnPropertyChanged(nameof(ValueTooltipString));
                    OnPropertyChanged(nameof(MaxString));
                    OnPropertyChanged(nameof(MinString));
                    break;
            }
        });

        IsUseFullNamesEnabled = isUseFullNamesEnabled;
        // The graph is shown only when both the caller and the sampler allow it.
        IsGraphEnabled = isShowGraphEnabled && elementSampler.IsGraphEnabled;
    }

    protected readonly string _valueFormatter;

    protected override void DisposeManaged()
    {
        // Drops the sampler subscription so the sampler no longer keeps this view model alive or
        // raises change events on it after disposal.
        Disposable.Dispose(ref _elementPropertySubscription);
        base.DisposeManaged();
    }

    /// <summary>
    /// Gets the resources registry.
    /// </summary>
    protected internal IResources Resources { get; }

    /// <summary>
    /// Gets the element sampler.
    /// </summary>
    public PerformanceMetricsElementSampler ElementSampler { get; }

    /// <summary>
    /// Gets the associated query metric.
    /// </summary>
    public IPerformanceMetricsQueryElement QueryElement => ElementSampler.QueryElement;

    /// <summary>
    /// Gets whether to use full names for the metric name and statistic.
    /// </summary>
    public bool IsUseFullNamesEnabled { get; }

    /// <summary>
    /// Gets whether to display graph.
    /// </summary>
    public bool IsGraphEnabled { get; }

    /// <summary>
    /// Gets whether the graph is hidden.
    /// </summary>
    public bool IsGraphDisabled => !IsGraphEnabled;

    private string? _name;

    /// <summary>
    /// Gets the metric name.
    /// </summary>
    public string Name => _name ??= GetMetricName();


    private string GetMetricName()
    {
        if (!IsUseFullNamesEnabled)
        {
            return GetMetricShortName();
        }

        return GetMetricLongName();
    }

    private string GetMetricLongName()
    {
        // Falls back to the enum name of the metric id when no localized text exists.
        if (!Resources.TryGetString($"Performance/Metric/Id/{QueryElement.MetricId}/Text", out var name))
        {
            return $"{QueryElement.MetricId}";
        }
        return name;
    }

    private string GetMetricShortName()
    {
        // A missing short name falls back to the long name, which in turn falls back to the id, so
        // a name is always returned.
        if (!Resources.TryGetString($"Performance/Metric/Id/{QueryElement.MetricId}/Short/Text", out var acronym))
        {
            return GetMetricLongName();
        }
        return acronym;
    }

    private string? _statisticName;

    /// <summary>
    /// Gets the statistic name.
    /// </summary>
    public string StatisticName => _statisticName ??= GetStatisticName();

    private string GetStatisticName()
    {
        if (!IsUseFullNamesEnabled)
        {
            return GetStatisticShortName();
        }

        return GetStatisticLongName();
    }

    private string GetStatisticLongName()
    {
        if (!Resources.TryGetString($"Performance/Metric/Statistic/{QueryElement.Statistic}/Text", out var name))
        {
            return $"{QueryElement.Statistic}";
        }
        return name;
    }

    private string GetStatisticShortName()
    {
        // Same fallback chain as the metric short name: short, then long, then the enum name.
        if (!Resources.TryGetString($"Performance/Metric/Statistic/{QueryElement.Statistic}/Short/Text", out var acronym))
        {
            return GetStatisticLongName();
        }
        return acronym;
    }

    private string? _unitName;

    public string UnitName => _unitName ??= GetUnitName();

    protected virtual string GetUnitName()
    {
        var unitNameId = GetUnitNameId(QueryElement.Unit);
        if (unitNameId == null)
        {
            return "";
        }
        return Resources.GetString(unitNameId.Value);
    }

    private TranslationIds? GetUnitNameId(PerformanceMetricsUnit unit)
    {
        // Metric-specific units take priority over the unit type, for example frame-time metrics
        // show milliseconds even though Time alone maps to no label.
        return unitSpecialName() ?? format(unit);


        // A null result means the value is shown without a unit suffix.
        static TranslationIds? format(PerformanceMetricsUnit unit) => unit switch
        {
            PerformanceMetricsUnit.None => null,
            PerformanceMetricsUnit.Time => null,
            PerformanceMetricsUnit.Percent => TranslationIds.Units_Percent_Text,
            PerformanceMetricsUnit.Temperature => TranslationIds.Units_Celsius_Text,
            PerformanceMetricsUnit.Frequency => null,
            PerformanceMetricsUnit.Rpm => TranslationIds.Units_Rpm_Text,
            PerformanceMetricsUnit.Volts => TranslationIds.Units_Volts_Text,
            PerformanceMetricsUnit.Power => TranslationIds.Units_Watts_Text,
            PerformanceMetricsUnit.Bytes => TranslationIds.Units_Bytes_Text,
            PerformanceMetricsUnit.Count => null,
            _ => null
        };

        TranslationIds? unitSpecialName()
        {
            switch (QueryElement.MetricId)
            {
                case PerformanceMetricsId.DisplayedFps:
                    return TranslationIds.Units_Fps_Text;
                case PerformanceMetricsId.PresentedFps:
                    return TranslationIds.Units_Fps_Text;
                case PerformanceMetricsId.DisplayLatency:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.MsBetweenPresents:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.CpuFrameTime:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.GpuTime:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.CpuBusy:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.CpuWait:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.GpuBusy:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.GpuWait:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.DisplayedTime:
                    return TranslationIds.Units_MilliSeconds_Text;
                case PerformanceMetricsId.GpuLatency:
                    return TranslationIds.Units_MilliSeconds_Text;
            }
            return null;
        }
    }

    private string? _extendedUnitName;

    /// <summary>
    /// Gets the extended unit name.
    /// </summary>
    public string ExtendedUnitName => _extendedUnitName ??= GetExtendedUnitName();

    /// <summary>
    /// Gets the extended unit name.
    /// </summary>
    protected virtual string GetExtendedUnitName()
    {
        var unitNameId = GetUnitNameId(QueryElement.Unit);
        if (unitNameId == null)
        {
            return "";
        }
        // Derives the extended-unit resource key from the enum name, for example Units_Watts_Text
        // becomes "ExtendedUnits/Watts/Text"; renaming a TranslationIds member changes this key.
        string unitKey = unitNameId.Value.ToString().Replace("Units_", "").Replace("_Text", "");
        if (!Resources.TryGetString($"ExtendedUnits/{unitKey}/Text", out var extended))
        {
            // Without an extended entry the ordinary unit label is used.
            return Resources.GetString(unitNameId.Value);
        }
        return extended;
    }

    private string? _autoIdName;

    /// <summary>
    /// Gets the associated automation ID name.
    /// </summary>
    public string AutoIdName => _autoIdName ??= GetAutoIdName();

    /// <summary>
    /// Gets the automation ID name.
    /// </summary>
    private string GetAutoIdName() => Name.Replace(" ", string.Empty).Replace("/", string.Empty);

    /// <summary>
    /// Gets the value as a string.
    /// </summary>
    public virtual string Value => string.Empty;

    /// <summary>
    /// Gets the value tool tip string.
    /// </summary>
    public virtual string ValueTooltipString => string.Empty;

    /// <summary>
    /// Gets the maximum recent sample.
    /// </summary>
    public object Max => ElementSampler.Max;

    /// <summary>
    /// Gets the maximum recent sample with units as a string.
    /// </summary>
    public virtual string MaxString => string.Empty;

    /// <summary>
    /// Gets the minimum sample.
    /// </summary>
    public object Min => ElementSampler.Min;

    /// <summary>
    /// Gets the minimum recent sample with units as a string.
    /// </summary>
    public virtual string MinString => string.Empty;

    /// <summary>
    /// Gets the collection of recent sampled values.
    /// </summary>
    public RingBuffer<object> Samples => ElementSampler.Samples;

    public override string ToString() => AutoIdName;
}

/// <summary>
/// Represents the element view model of an unavailable attribute.
/// </summary>
/// <param name="id">The id of the attribute.</param>
/// <param name="statistic">The associated statistic.</param>
/// <param name="resources">The resource registry.</param>
/// <param name="isUseFullNamesEnabled">Whether to use full names for the element.</param>
/// <param name="isShowGraphEnabled">Whether to show the graph.</param>
public class PerformanceMetricsElementUnavailableViewModel(PerformanceMetricsId id, PerformanceMetricsStatistic statistic, IResources resources, bool isUseFullNamesEnabled, bool isShowGraphEnabled = true)
    : PerformanceMetricsElementViewModel(new PerformanceMetricsElementSamplerUnavailable(id, statistic), resources, isUseFullNamesEnabled, isShowGraphEnabled)
{
    /// <summary>
    /// Static, so the localized "unavailable" text is looked up once and shared by every instance
    /// of this type.
    /// </summary>
    private static string? _value;
    protected override string GetUnitName() => string.Empty;
    protected override string GetExtendedUnitName() => string.Empty;
    public override string Value => _value ??= Resources.GetString(TranslationIds.General_Unavailable_Text);
}

public abstract class PerformanceMetricsElementViewModelT<T>(PerformanceMetricsElementSampler elementSampler, IResources resources, T defaultValue, bool isUseFullNamesEnabled, bool isShowGraphEnabled)
    : PerformanceMetricsElementViewModel(elementSampler, resources, isUseFullNamesEnabled, isShowGraphEnabled)
{
}

public class PerformanceMetricsElementDoubleViewModel(PerformanceMetricsElementSampler elementSampler, IResources resources, bool isUseFullNamesEnabled, bool isShowGraphEnabled)
    : PerformanceMetricsElementViewModelT<double>(elementSampler, resources, 0d, isUseFullNamesEnabled, isShowGraphEnabled)
{
    /// <summary>
    /// Assumes the sampler value is boxed as a double; a boxed value of another type fails the
    /// cast. Example: value 0.5, multiplier 100, tolerance 1 gives 50.0.
    /// </summary>
    private double ScaleValue(object value) => Math.Round((double)value * ElementSampler.Multiplier, ElementSampler.Tolerance);

    public override string MaxString => $"{ScaleValue(ElementSampler.Max).ToString(_valueFormatter, CultureInfo.CurrentCulture)} {UnitName}";
    public override string MinString => $"{ScaleValue(ElementSampler.Min).ToString(_valueFormatter, CultureInfo.CurrentCulture)} {UnitName}";
    /// <summary>
    /// Units are left out here; tooltip, Min and Max strings add them.
    /// </summary>
    public override string Value => $"{ScaleValue(ElementSampler.Value).ToString(_valueFormatter, CultureInfo.CurrentCulture)}"; // Do not display units in detail list.
    public override string ValueTooltipString => $"{Value} {ExtendedUnitName}";
}

public class PerformanceMetricsElementEnumViewModel<T>(PerformanceMetricsElementSampler elementSampler, IResources resources, bool isUseFullNamesEnabled, bool isShowGraphEnabled)
    : PerformanceMetricsElementEnumViewModel(elementSampler, resources, isUseFullNamesEnabled, isShowGraphEnabled) where T : struct, Enum
{
    private Dictionary<T, string>? _typedValueStrings;
    private IDictionary<object, string>? _valueStrings;

    public Dictionary<T, string> TypedValueStrings => _typedValueStrings ??= BuildValueStrings();
    public override IDictionary<object, string> ValueStrings => _valueStrings ??= TypedValueStrings.ToDictionary(kvp => (object)kvp.Key, kvp => kvp.Value);

    private Dictionary<T, string> BuildValueStrings()
    {
        Dictionary<T, string> valueStrings = [];
        // Every enum member gets an entry, localized when a resource exists and otherwise its enum
        // name, so the lookup below always finds a defined member.
        foreach (var enumValue in Enum.GetValues<T>())
        {
            if (Resources.TryGetString($"Performance/Metric/Value/{enumValue}/Text", out var text))
            {
                valueStrings[enumValue] = text;
            }
            else
            {
                valueStrings[enumValue] = $"{enumValue}";
            }
        }
        return valueStrings;
    }

    /// <summary>
    /// The sampler value must be a boxed T; a value outside the defined members is not in the
    /// dictionary and the indexer throws.
    /// </summary>
    public override string Value => TypedValueStrings[(T)ElementSampler.Value];
    public override string ValueTooltipString => Value;
}

/// <summary>
/// An element shown as a named enum reading: each possible value with its display text.
/// </summary>
public abstract class PerformanceMetricsElementEnumViewModel(PerformanceMetricsElementSampler elementSampler, IResources resources, bool isUseFullNamesEnabled, bool isShowGraphEnabled)
    : PerformanceMetricsElementViewModel(elementSampler, resources, isUseFullNamesEnabled, isShowGraphEnabled)
{
    public abstract IDictionary<object, string> ValueStrings { get; }
}
