using ZALSAREL.Resources;

namespace ZALSAREL.App;

/// <summary>
/// Helpers that build localized text from IResources.
/// </summary>
public static class ResourcesExtensions
{
    /// <summary>
    /// Gets the localized string of the resource without any arguments.
    /// </summary>
    /// <param name="resource">Type of resource to get.</param>
    /// <returns>Fully localized string instance of the resource.</returns>
    public static string GetString(this IResources @this, TranslationIds resource) =>
        @this.GetString(resource);

    /// <summary>
    /// Gets the localized string of a resource key such as "Home/Text".
    /// </summary>
    public static string GetString(this IResources @this, string resource) =>
        @this.GetString(resource.AsTranslationId());

    /// <summary>
    /// Strings shared by many texts.
    /// </summary>
    public static class CommonStrings
    {
        public const TranslationIds Colon = TranslationIds.General_Colon_Text;
    }

    /// <summary>
    /// Produces a string containing the full string via the resource id parameters.
    /// </summary>
    /// <param name="strLeft">Left part of string to concatenate.</param>
    /// <param name="strRight">Right part of string to concatenate.</param>
    /// <param name="sep">Optional argument to pick separation string; default is a space.</param>
    /// <returns>Single string after concatenating left with separator with the right side.</returns>
    public static string JoinWithSeparator(this IResources @this,
        string strLeft, string strRight, SeparatorType? sep = null) =>
        sep switch
        {
            SeparatorType.SpacedVerticalBar =>
                $"{strLeft}{@this.GetString(TranslationIds.General_Space_Text)}{@this.GetString(TranslationIds.General_VerticalBar_Text)}{@this.GetString(TranslationIds.General_Space_Text)}{strRight}",
            SeparatorType.VerticalBar =>
                $"{strLeft}{@this.GetString(TranslationIds.General_VerticalBar_Text)}{strRight}",
            SeparatorType.LargeSpace =>
                $"{strLeft}{@this.GetString(TranslationIds.General_Space_Text)}{strRight}",
            SeparatorType.SpacedHyphen =>
                $"{strLeft}{@this.GetString(TranslationIds.General_Space_Text)}{@this.GetString(TranslationIds.General_Hyphen_Text)}{@this.GetString(TranslationIds.General_Space_Text)}{strRight}",
            SeparatorType.MDash =>
                $"{strLeft}{@this.GetString(TranslationIds.General_MDash_Text)}{strRight}",
            _ => $"{strLeft}{@this.GetString(TranslationIds.General_Space_Text)}{strRight}",
        };

    /// <summary>
    /// How JoinWithSeparator places separators between the two parts.
    /// </summary>
    public enum SeparatorType
    {
        Space,
        LargeSpace,
        VerticalBar,
        SpacedVerticalBar,
        SpacedHyphen,
        MDash,
    }
}
