/*
 * Backs the unsupported-configuration home page with one command that opens the support page
 * inside settings.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Settings.Support;
using ZALSAREL.DeviceControl;
using Microsoft.UI.Xaml.Controls;
using System;

namespace ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
public partial class UnsupportedHomeViewModel(IServiceProvider services) : Navigation.NavigationViewModel<UnsupportedHomeViewModel>(services)
{
    /// <summary>
    /// The toolkit generates a GetSupportCommand property from this method for binding.
    /// </summary>
    [RelayCommand]
    private void GetSupport()
    {
        // Passes NavigationStackAction.Clear together with the support sub-page parameter.
        Navigation.Navigate(typeof(SettingsPage), new NavigationSubPageParameter(typeof(SettingsSupportPage), null), NavigationStackAction.Clear);
    }
}
