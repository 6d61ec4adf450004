using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using ZALSAREL.App.Converters;

namespace ZALSAREL.App.Overlay.Converters;

/// <summary>
/// The value times the number in the parameter, e.g. scale 1.5 with "14" gives 21.
/// </summary>
public sealed class MultiplyConverter : ValueConverter<double, double>
{
    protected override double Convert(double value, string parameter) => value * double.Parse(parameter, CultureInfo.InvariantCulture);

    protected override double ConvertBack(double value, string parameter) => throw new NotImplementedException();
}

/// <summary>
/// The thickness in the parameter ("12", "6,0" or "0,0,8,0", as in XAML) times the value.
/// </summary>
public sealed class MultiplyThicknessConverter : ValueConverter<double, Thickness>
{
    protected override Thickness Convert(double value, string parameter)
    {
        var n = parameter.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture) * value).ToArray();
        return n.Length switch
        {
            1 => new Thickness(n[0]),
            2 => new Thickness(n[0], n[1], n[0], n[1]),
            _ => new Thickness(n[0], n[1], n[2], n[3]),
        };
    }

    protected override double ConvertBack(Thickness value, string parameter) => throw new NotImplementedException();
}

/// <summary>
/// In high contrast the overlay is outlined: a border all round, a line under the header and a
/// line above the footer. Otherwise none.
/// </summary>
public sealed class HighContrastOuterBorderConverter : ValueConverter<bool, Thickness>
{
    protected override Thickness Convert(bool value, string parameter) => value ? new Thickness(1) : new Thickness(0);

    protected override bool ConvertBack(Thickness value, string parameter) => throw new NotImplementedException();
}

public sealed class HighContrastHeaderBorderConverter : ValueConverter<bool, Thickness>
{
    protected override Thickness Convert(bool value, string parameter) => value ? new Thickness(0, 0, 0, 1) : new Thickness(0);

    protected override bool ConvertBack(Thickness value, string parameter) => throw new NotImplementedException();
}

public sealed class HighContrastFooterBorderConverter : ValueConverter<bool, Thickness>
{
    protected override Thickness Convert(bool value, string parameter) => value ? new Thickness(0, 1, 0, 0) : new Thickness(0);

    protected override bool ConvertBack(Thickness value, string parameter) => throw new NotImplementedException();
}

/// <summary>
/// The header's separator: the high-contrast text colour, or the theme's divider.
/// </summary>
public sealed class HighContrastSeparatorBrushConverter : ValueConverter<bool, Brush?>
{
    protected override Brush? Convert(bool value, string parameter)
        => Application.Current.Resources.TryGetValue(value ? "SystemColorWindowTextColorBrush" : "DividerStrokeColorDefaultBrush", out var brush) ? brush as Brush : null;

    protected override bool ConvertBack(Brush? value, string parameter) => throw new NotImplementedException();
}

/// <summary>
/// The overlay's converters by the keys its XAML names, for the overlay's Application.Resources.
/// </summary>
public partial class OverlayConverterResources : ResourceDictionary
{
    public OverlayConverterResources()
    {
        Add(nameof(MultiplyConverter), new MultiplyConverter());
        Add(nameof(MultiplyThicknessConverter), new MultiplyThicknessConverter());
        Add(nameof(HighContrastOuterBorderConverter), new HighContrastOuterBorderConverter());
        Add(nameof(HighContrastHeaderBorderConverter), new HighContrastHeaderBorderConverter());
        Add(nameof(HighContrastFooterBorderConverter), new HighContrastFooterBorderConverter());
        Add(nameof(HighContrastSeparatorBrushConverter), new HighContrastSeparatorBrushConverter());
    }
}
