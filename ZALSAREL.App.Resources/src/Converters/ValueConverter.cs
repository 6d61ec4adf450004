using System;
using Microsoft.UI.Xaml.Data;

namespace ZALSAREL.App.Converters;

/// <summary>
/// Typed base of the converters: a value of another type arrives as the type's default, and the
/// converter parameter as its text.
/// </summary>
public abstract class ValueConverter<TSource, TTarget> : IValueConverter
{
    protected abstract TTarget Convert(TSource value, string parameter);

    protected abstract TSource ConvertBack(TTarget value, string parameter);

    public object? Convert(object value, Type targetType, object parameter, string language)
        => Convert(value is TSource source ? source : default!, parameter?.ToString()!);

    public object? ConvertBack(object value, Type targetType, object parameter, string language)
        => ConvertBack(value is TTarget target ? target : default!, parameter?.ToString()!);
}
