using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Resources;

/// <summary>
/// The app's logo for windows and pages to bind to: the image, its name, and the path data drawn
/// in its place under high contrast. The app sets <see cref="Services"/> before any XAML that
/// uses it is created.
/// </summary>
public class AppLogoImageSource
{
    private const string kLogo = "ms-appx:///PelveRio.App.Resources/Images/Icons/icon_32/icon_32_igs.svg";

    public static IServiceProvider? Services { get; set; }

    private static IResources Resources => Services!.GetRequiredService<IResources>();

    public ImageSource LogoSmallImageSource => field ??= new SvgImageSource(new Uri(kLogo));

    public ImageSource LogoRegularImageSource => field ??= new SvgImageSource(new Uri(kLogo));

    public string HighContrastAppLogo => Resources.TryGetIconPathData("AppLogo", out var data) ? data : string.Empty;

    public string AppName => Resources.GetString(TranslationIds.App_Name_Text);
}
