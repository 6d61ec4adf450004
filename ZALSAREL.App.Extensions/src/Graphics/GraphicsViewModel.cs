using ZALSAREL.App.Navigation;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Graphics;

/// <summary>
/// The Graphics page: its features (<see cref="GraphicsFeaturesViewModel"/>) and the name of the
/// button that resets them.
/// </summary>
public sealed class GraphicsViewModel(IServiceProvider services) : NavigationViewModel<GraphicsViewModel>(services)
{
    public GraphicsFeaturesViewModel Features { get; } = new(services);

    public string ResetSettingsButton => Resources.GetString(TranslationIds.Graphics_ResetSettingsDescription_Text);
}
