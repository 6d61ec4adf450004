using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The Display section: the settings of the card's displays.
/// </summary>
public class DisplayExtension(IServiceProvider services)
    : BaseAppExtension<DisplayExtension, DisplayPage, DisplayViewModel>(services, AppExtensionName.Display, CustomizeMenuFields.kIsDisplayExtensionEnabled)
{
    public override bool IsAvailable => true;
}
