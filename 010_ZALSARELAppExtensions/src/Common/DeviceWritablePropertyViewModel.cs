using ZALSAREL.DeviceControl;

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
