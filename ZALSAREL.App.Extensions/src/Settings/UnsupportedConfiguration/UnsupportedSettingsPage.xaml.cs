/*
 * Loads the unsupported-configuration settings page's XAML when constructed, and passes the
 * extension, the view model and the services to its base.
 */
using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;

/// <summary>
/// The settings page of an unsupported configuration.
/// </summary>
public sealed partial class UnsupportedSettingsPage : UnsupportedSettingsPageT
{
    public UnsupportedSettingsPage(UnsupportedSettingsExtension extension, UnsupportedSettingsViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        // Loads the packaged markup into this instance.
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/UnsupportedConfiguration/UnsupportedSettingsPage.xaml"));
}
