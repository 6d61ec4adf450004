/*
 * Provides a Home extension that is always available and a page for unsupported configurations.
 * The page loads its XAML at runtime through Application.LoadComponent and implements
 * IComponentConnector by hand.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using System;
using ZALSAREL.DeviceControl;

namespace ZALSAREL.App.Extensions.Home.UnsupportedConfiguration
{
    public class UnsupportedHomeExtension(IServiceProvider services)
        : BaseAppExtension<UnsupportedHomeExtension, UnsupportedHomePage, UnsupportedHomeViewModel>(services, AppExtensionName.Home, null)
    {
        /// <summary>
        /// Unconditionally true, so this extension can always be offered.
        /// </summary>
        public override bool IsAvailable => true;
    }

    public sealed partial class UnsupportedHomePage : BaseExtensionPage, IComponentConnector
    {
        public UnsupportedHomeExtension Extension { get; }

        /// <summary>
        /// The cast throws if DataContext holds anything other than an UnsupportedHomeViewModel.
        /// </summary>
        public UnsupportedHomeViewModel ViewModel => (UnsupportedHomeViewModel)DataContext;

        public UnsupportedHomePage(UnsupportedHomeExtension extension, UnsupportedHomeViewModel viewModel, IServiceProvider services) : base(viewModel, extension, services)
        {
            // The markup is loaded before Extension is assigned, so bindings evaluated during
            // loading see Extension as null.
            InitializeComponent();
            Extension = extension;
        }

        private void InitializeComponent()
            => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Home/UnsupportedConfiguration/UnsupportedHomePage.xaml"));

        /// <summary>
        /// The page has no named elements or event handlers to connect.
        /// </summary>
        public void Connect(int connectionId, object target)
        {
        }

        /// <summary>
        /// Returns null, forgiven with null!, because the page has no binding connectors.
        /// </summary>
        public IComponentConnector GetBindingConnector(int connectionId, object target) => null!;
    }
}
