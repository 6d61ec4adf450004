using ZALSAREL.DeviceControl;

namespace ZALSAREL.App.Extensions.Common;

/// <summary>
/// A writable graphics property whose value the page reads and writes as <typeparamref name="T"/>
/// (a number or one of the display's enums); the value goes to the card at once.
/// </summary>
public class GraphicsWritablePropertyViewModel<T>(IServiceProvider services, IDeviceWritableProperty property)
    : GraphicsWritablePropertyViewModel(services, property)
{
    public new T Value
    {
        get => TypedValue!;
        set => base.Value = value;
    }

    /// <summary>The card's value as <typeparamref name="T"/>, or the default when it has none.</summary>
    public T? TypedValue => base.Value switch
    {
        null => default,
        T value => value,
        var value when typeof(T).IsEnum => (T)Enum.ToObject(typeof(T), value),
        var value => (T)Convert.ChangeType(value, typeof(T)),
    };
}
