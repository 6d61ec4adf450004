using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Settings.Support;

/// <summary>
/// The settings sub-page "Support".
/// </summary>
public sealed partial class SettingsSupportViewModel(IServiceProvider services) : NavigationViewModel<SettingsSupportViewModel>(services)
{
}
