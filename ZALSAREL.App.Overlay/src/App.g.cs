using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.XamlTypeInfo;
using ZALSAREL.App.App_Resources_XamlTypeInfo;

namespace ZALSAREL.App.Overlay;

/// <summary>
/// What the XAML compiler would generate for the overlay's application, written by hand (the
/// compiler cannot run here): the type information for the XAML parser, of the WinUI controls and
/// of the overlay's own types.
/// </summary>
public partial class App : IXamlMetadataProvider
{
    private XamlControlsXamlMetaDataProvider? _provider;
    private XamlControlsXamlMetaDataProvider Provider => _provider ??= new XamlControlsXamlMetaDataProvider();
    private XamlMetaDataProvider? _appProvider;
    private XamlMetaDataProvider AppProvider => _appProvider ??= new XamlMetaDataProvider(typeof(App).Assembly);

    public IXamlType GetXamlType(Type type) => Provider.GetXamlType(type) ?? AppProvider.GetXamlType(type);

    public IXamlType GetXamlType(string fullName) => Provider.GetXamlType(fullName) ?? AppProvider.GetXamlType(fullName);

    public XmlnsDefinition[] GetXmlnsDefinitions() => Provider.GetXmlnsDefinitions();
}
