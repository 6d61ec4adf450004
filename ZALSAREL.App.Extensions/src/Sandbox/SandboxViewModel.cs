using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Sandbox;

/// <summary>
/// The sandbox page's view model: the page shows nothing of its own.
/// </summary>
public sealed class SandboxViewModel(IServiceProvider services) : NavigationViewModel<SandboxViewModel>(services)
{
}
