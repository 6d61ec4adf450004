/*
 * Turns a bool into an image: the matching TrueValue or FalseValue string becomes a BitmapImage
 * URI, and a null or empty string yields no image.
 */
using System;
using Microsoft.UI.Xaml.Media.Imaging;

namespace ZALSAREL.App.Converters;

public class BoolToBitmapImageConverter : ValueConverter<bool, BitmapImage?>
{
    protected override BitmapImage? Convert(bool value, string parameter)
    {
        var selectedValue = value ? TrueValue : FalseValue;
        if (string.IsNullOrEmpty(selectedValue))
        {
            return null;
        }    

        // The single-argument Uri constructor needs an absolute URI string.
        return new BitmapImage(new Uri(selectedValue));
    }

    protected override bool ConvertBack(BitmapImage? value, string parameter)
    {
        throw new NotImplementedException();
    }
    public string? FalseValue { get; set; }
    public string? TrueValue { get; set; }
}
