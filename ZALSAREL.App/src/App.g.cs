using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.XamlTypeInfo;
using ZALSAREL.App.App_Resources_XamlTypeInfo;

namespace ZALSAREL.App
{
    /// <summary>
    /// What the XAML compiler would generate for App.xaml, written by hand (the compiler cannot run
    /// here): loading the markup, and the type information for the XAML parser, of the WinUI
    /// controls and of the app's own types.
    /// </summary>
    public partial class App
    {
        private XamlControlsXamlMetaDataProvider? _provider;
        private XamlControlsXamlMetaDataProvider Provider => _provider ??= new XamlControlsXamlMetaDataProvider();
        private XamlMetaDataProvider? _appProvider;
        private XamlMetaDataProvider AppProvider => _appProvider ??= new XamlMetaDataProvider(typeof(App).Assembly);

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///App.xaml"));
        }

        public IXamlType GetXamlType(Type type) => Provider.GetXamlType(type) ?? AppProvider.GetXamlType(type);

        public IXamlType GetXamlType(string fullName) => Provider.GetXamlType(fullName) ?? AppProvider.GetXamlType(fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => Provider.GetXmlnsDefinitions();
    }
}
