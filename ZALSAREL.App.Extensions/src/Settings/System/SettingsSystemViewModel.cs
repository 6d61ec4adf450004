using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Settings.System;

/// <summary>
/// The settings sub-page "System".
/// </summary>
public sealed partial class SettingsSystemViewModel(IServiceProvider services) : NavigationViewModel<SettingsSystemViewModel>(services)
{
}
