using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Settings;

/// <summary>
/// The settings page: the entries that open its sub-pages.
/// </summary>
public sealed partial class SettingsPage : SettingsPageT
{
    public SettingsPage(SettingsExtension extension, SettingsViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/SettingsPage.xaml"));
}
