/*
 * XAML markup extension that returns the translated string for Key, or an empty string when
 * nothing is found.
 */
using ZALSAREL;
using ZALSAREL.Resources;

namespace ZALSAREL.App;

[Microsoft.UI.Xaml.Markup.MarkupExtensionReturnType(ReturnType = typeof(string))]
public class StringsExtension : Microsoft.UI.Xaml.Markup.MarkupExtension
{
    public string Key { get; set; } = string.Empty;
    public static ICommonServices? Services { get; set; }
    private static IResources? Resources { get; set; }

    protected override object ProvideValue()
    {
        // The first non-null resource source is kept for all instances, so later changes to
        // Services are ignored.
        Resources ??= Services?.Resources;
        return Resources?.GetString(Key.AsTranslationId()) ?? string.Empty;
    }
}
