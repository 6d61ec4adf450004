/*
 * Tests the app's value converters by calling them through IValueConverter, as a binding does,
 * with a target type of object and an empty language. The tests cover bool, collection, object,
 * date and number values, and several converters invert on a "not" parameter given in different
 * letter cases. Each test builds its converters fresh, so no state carries between checks.
 */
using System.Globalization;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using ZALSAREL.App.Controls;
using ZALSAREL.App.Converters;

namespace ZALSAREL.App.Resources.Tests;

// The converters are called as XAML calls them, through IValueConverter. Only converters whose
// values are plain .NET types or projected enums/structs run here: the ones that create brushes,
// images, geometries or point collections need the Windows runtime.
public class ConverterTests
{
    /// <summary>
    /// The null-forgiving operators only satisfy the interface's non-nullable parameters; a null
    /// value or parameter still reaches the converter.
    /// </summary>
    private static object? Convert(IValueConverter converter, object? value, string? parameter = null)
        => converter.Convert(value!, typeof(object), parameter!, "");

    private static object? ConvertBack(IValueConverter converter, object? value, string? parameter = null)
        => converter.ConvertBack(value!, typeof(object), parameter!, "");

    [Fact]
    public void BoolToVisibility_ShowsTrue_InvertsWithNot_AndTreatsNonBoolAsFalse()
    {
        var converter = new BoolToVisibilityConverter();

        Assert.Equal(Visibility.Visible, Convert(converter, true));
        Assert.Equal(Visibility.Collapsed, Convert(converter, false));
        Assert.Equal(Visibility.Collapsed, Convert(converter, true, "NOT"));
        // Null is not a bool and gives Collapsed.
        Assert.Equal(Visibility.Collapsed, Convert(converter, null));
        // Collapsed maps back to false, and "not" turns that into true.
        Assert.Equal(true, ConvertBack(converter, Visibility.Collapsed, "not"));
        Assert.Equal(false, ConvertBack(converter, Visibility.Collapsed));
    }

    [Fact]
    public void CollectionToBool_IsTrueOnlyForItems_AndNotInverts()
    {
        var converter = new CollectionToBoolConverter();

        // Only a non-empty collection gives true; null gives false, and "not" makes an empty list
        // true.
        Assert.Equal(true, Convert(converter, new List<int> { 1 }));
        Assert.Equal(false, Convert(converter, new List<int>()));
        Assert.Equal(false, Convert(converter, null));
        Assert.Equal(true, Convert(converter, new List<int>(), "not"));
    }

    [Fact]
    public void NegateBool_InvertsBothWays()
    {
        var converter = new NegateBoolConverter();

        Assert.Equal(false, Convert(converter, true));
        Assert.Equal(true, ConvertBack(converter, false));
    }

    [Fact]
    public void ObjectToVisibility_HidesNull_AndNotOrLogicReverseSwaps()
    {
        var converter = new ObjectToVisibilityConverter();

        Assert.Equal(Visibility.Collapsed, Convert(converter, null));
        // An empty string is not null, so it is Visible; only null collapses.
        Assert.Equal(Visibility.Visible, Convert(converter, ""));
        Assert.Equal(Visibility.Visible, Convert(converter, null, "not"));
        // LogicReverse set on the converter inverts like the "not" parameter, so a non-null object
        // collapses.
        Assert.Equal(Visibility.Collapsed, Convert(new ObjectToVisibilityConverter { LogicReverse = true }, new object()));
    }

    [Fact]
    public void BoolToOpacity_OnlyFullOpacityIsTrue()
    {
        var converter = new BoolToOpacityConverter();

        // With "not", true gives opacity 0.
        Assert.Equal(0d, Convert(converter, true, "not"));
        // Only exactly 1 maps back to true; 0.5 gives false.
        Assert.Equal(true, ConvertBack(converter, 1d));
        Assert.Equal(false, ConvertBack(converter, 0.5d));
    }

    [Fact]
    public void DateTime_FormatsWithParameter_AndUnparsableTextGivesNull()
    {
        var converter = new DateTimeConverter();

        Assert.Equal("2024-03-05", Convert(converter, new DateTime(2024, 3, 5), "yyyy-MM-dd"));
        Assert.Null(Convert(converter, null, "yyyy-MM-dd"));
        // Text that cannot be parsed as a date gives null rather than an exception.
        Assert.Null(ConvertBack(converter, "not a date"));
        // ConvertBack parses in the current culture, so the round trip goes through ToString in
        // that culture.
        Assert.Equal(new DateTime(2024, 3, 5), ConvertBack(new DateTimeConverter(), new DateTime(2024, 3, 5).ToString(CultureInfo.CurrentCulture)));
    }

    [Fact]
    public void BoolToLayout_MovesOnlyTheSecondChild()
    {
        // With "child2", true puts the second child in column 0 and false in column 1; the row
        // converter moves it to row 1, while "child1" stays at 0.
        Assert.Equal(0, Convert(new BoolToColumnIndexConverter(), true, "child2"));
        Assert.Equal(1, Convert(new BoolToColumnIndexConverter(), false, "child2"));
        Assert.Equal(1, Convert(new BoolToRowIndexConverter(), true, "CHILD2"));
        Assert.Equal(0, Convert(new BoolToRowIndexConverter(), true, "child1"));
        // True collapses the "second" length to 0 star and keeps "first" at 1 star.
        Assert.Equal(new GridLength(0, GridUnitType.Star), Convert(new BoolToGridLengthConverter(), true, "second"));
        Assert.Equal(new GridLength(1, GridUnitType.Star), Convert(new BoolToGridLengthConverter(), true, "first"));
    }

    [Fact]
    public void BoolToInt_RoundTrips()
    {
        var converter = new BoolToIntConverter();

        // Each bool survives Convert followed by ConvertBack.
        Assert.Equal(true, ConvertBack(converter, Convert(converter, true)));
        Assert.Equal(false, ConvertBack(converter, Convert(converter, false)));
    }

    [Fact]
    public void BoolToThicknessAndDouble_PickTheValueAndNotSwaps_NonBoolGivesFalseValue()
    {
        var thickness = new BoolToThicknessConverter { TrueValue = new Thickness(4), FalseValue = new Thickness(0) };
        var size = new BoolToDoubleConverter { TrueValue = 2, FalseValue = 1 };

        Assert.Equal(new Thickness(4), Convert(thickness, true));
        Assert.Equal(new Thickness(0), Convert(thickness, true, "Not"));
        // The string "true" is not a bool, and even with "not" the result is FalseValue, 1.
        Assert.Equal(1d, Convert(size, "true", "not"));
    }

    [Fact]
    public void DoubleFormatter_UsesPrecision_AndRejectsText()
    {
        var formatter = new DoubleFormatter { Precision = 1 };

        // Precision 1 formats like "F1" in the current culture, so 1.25 gives one decimal place.
        Assert.Equal(1.25.ToString("F1", CultureInfo.CurrentCulture), formatter.FormatDouble(1.25));
        Assert.Null(formatter.ParseDouble("abc"));
        // Non-numeric text parses to null, and integer formatting is not supported.
        Assert.Throws<NotSupportedException>(() => formatter.FormatInt(1));
    }
}
