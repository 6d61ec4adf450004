using ZALSAREL.DeviceControl;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// A writable property. A frequency control property (overclocking and fan tuning) keeps a changed
/// value pending until <see cref="ApplyValue"/> writes it to the device; any other property writes
/// the value at once.
/// </summary>
public class DeviceWritablePropertyViewModel : DevicePropertyViewModel
{
    private object? _pendingValue;

    public DeviceWritablePropertyViewModel(IServiceProvider services, IDeviceWritableProperty property, bool isFrequencyControlProperty = false)
        : base(services, property)
    {
        IsFrequencyControlProperty = isFrequencyControlProperty;
    }

    public new IDeviceWritableProperty Property => (IDeviceWritableProperty)base.Property;

    public bool IsFrequencyControlProperty { get; }

    /// <summary>True while a frequency control property holds a value not yet written to the device.</summary>
    public bool IsModified { get; private set; }

    public object? DefaultValue => Property.DefaultValue;
    public object? MinValue => Property.MinValue;
    public object? MaxValue => Property.MaxValue;
    public object? Step => Property.Step;

    /// <summary>
    /// The values the device allows, each under its text (Graphics/&lt;feature&gt;/&lt;value name&gt;/Text,
    /// or the value name where there is none), for a list to choose from; empty when it names none.
    /// </summary>
    public IEnumerable<DevicePropertyOptionNameValue> ValueOptions
        => Property.AllowedValues?.Select(x => new DevicePropertyOptionNameValue(OptionName(x.Key), x.Value)) ?? [];

    private string OptionName(DevicePropertyValueName name)
        => $"Graphics/{Id.ToString().Replace("Feature_", "")}/{name}/Text".AsTranslationId() is var id && id != TranslationIds.Empty
            ? Services.Resources.GetString(id)
            : name.ToString();

    public override object? Value
    {
        get => IsModified ? _pendingValue : Property.Value;
        set
        {
            if (!IsFrequencyControlProperty)
            {
                Property.Value = value;
            }
            else
            {
                _pendingValue = value;
                IsModified = !Equals(value, Property.Value);
                OnPropertyChanged(nameof(IsModified));
            }

            OnPropertyChanged();
        }
    }

    public virtual bool? IsEnabled
    {
        get => Property.IsEnabled;
        set
        {
            Property.IsEnabled = value;
            OnPropertyChanged();
        }
    }

    /// <summary>Writes a pending value to the device.</summary>
    public void ApplyValue()
    {
        if (!IsModified)
        {
            return;
        }

        IsModified = false;
        Property.Value = _pendingValue;
        OnPropertyChanged(nameof(IsModified));
        OnPropertyChanged(nameof(Value));
    }

    /// <summary>
    /// Reads the value from the device again; a pending value is kept unless
    /// <paramref name="discardChanges"/> drops it.
    /// </summary>
    public void RefreshValue(bool discardChanges)
    {
        if (discardChanges && IsModified)
        {
            IsModified = false;
            OnPropertyChanged(nameof(IsModified));
        }

        OnPropertyChanged(nameof(Value));
    }

    public void ResetValue() => Value = Property.DefaultValue;
}

/// <summary>One value of a list to choose from and the text it is shown under.</summary>
public sealed record DevicePropertyOptionNameValue(string Name, object? Value);
