/*
 * Turns Key into a translation id and looks it up in the resources shared through the base class.
 */
using ZALSAREL.Resources;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.Markup
{
    /// <summary>
    /// 字串標記延伸。
    /// </summary>
    [MarkupExtensionReturnType(ReturnType = typeof(string))]
    public class StringExtension: AppMarkupExtension
    {
        protected override object ProvideValue()
        {
            // Gives an empty string when resources were never set or the lookup returns null.
            return Resources?.GetString(Key.AsTranslationId()) ?? string.Empty;
        }

    }



}
