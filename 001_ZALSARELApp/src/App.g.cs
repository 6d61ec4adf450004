using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.XamlTypeInfo;

namespace ZALSAREL.App
{
    /// <summary>
    /// What the XAML compiler would generate for App.xaml, written by hand (the compiler cannot run
    /// here): loading the markup, and the type information of the WinUI controls for the XAML
    /// parser.
    /// </summary>
    public partial class App
    {
        private XamlControlsXamlMetaDataProvider? _provider;
        private XamlControlsXamlMetaDataProvider Provider => _provider ??= new XamlControlsXamlMetaDataProvider();

        public void InitializeComponent()
        {
            Application.LoadComponent(this, new Uri("ms-appx:///App.xaml"));
        }

        public IXamlType GetXamlType(Type type) => Provider.GetXamlType(type);

        public IXamlType GetXamlType(string fullName) => Provider.GetXamlType(fullName);

        public XmlnsDefinition[] GetXmlnsDefinitions() => Provider.GetXmlnsDefinitions();
    }
}
