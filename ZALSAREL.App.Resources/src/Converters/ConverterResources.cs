using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Converters;

/// <summary>
/// The converters that the app's XAML names by key ({StaticResource BoolToVisibilityConverter}...),
/// for the app to merge into Application.Resources. Written in code, as no XAML is compiled here.
/// </summary>
public partial class ConverterResources : ResourceDictionary
{
    public ConverterResources()
    {
        Add(nameof(BoolToVisibilityConverter), new BoolToVisibilityConverter());
        Add(nameof(BoolToOpacityConverter), new BoolToOpacityConverter());
        Add(nameof(CollectionToBoolConverter), new CollectionToBoolConverter());
        Add(nameof(NegateBoolConverter), new NegateBoolConverter());
        Add(nameof(ObjectToVisibilityConverter), new ObjectToVisibilityConverter());
    }
}
