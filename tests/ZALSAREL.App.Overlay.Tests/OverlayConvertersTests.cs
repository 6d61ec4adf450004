using Microsoft.UI.Xaml;
using ZALSAREL.App.Overlay.Converters;

namespace ZALSAREL.App.Overlay.Tests;

/// <summary>
/// The overlay XAML's scaling of its margins and paddings, written as XAML thicknesses.
/// </summary>
public class OverlayConvertersTests
{
    [Theory]
    [InlineData("12", 24, 24, 24, 24)]
    [InlineData("6,0", 12, 0, 12, 0)]
    [InlineData("0,-3,0,0", 0, -6, 0, 0)]
    public void ThicknessParameterIsScaledByTheValue(string parameter, double left, double top, double right, double bottom)
    {
        var thickness = (Thickness)new MultiplyThicknessConverter().Convert(2.0, typeof(Thickness), parameter, "")!;

        Assert.Equal(new Thickness(left, top, right, bottom), thickness);
    }
}
