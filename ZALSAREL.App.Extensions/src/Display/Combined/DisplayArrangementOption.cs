using ZALSAREL.App;
using ZALSAREL.Resources;
using static ZALSAREL.Resources.TranslationIds;

namespace ZALSAREL.App.Extensions.Display.Combined;
/// <summary>
/// Convenient translatable type for a <see cref="DisplayConstants.CombinedDisplayArrangement"/>.
/// </summary>
/// <param name="Value">Underlying <see cref="DisplayConstants.CombinedDisplayArrangement"/> instance.</param>
/// <param name="Label">Translated string.</param>
public record DisplayArrangementOption(DisplayConstants.CombinedDisplayArrangement Value, string Label)
{
    /// <summary>
    /// <see cref="DisplayArrangementOption"/> instance representing
    /// <see cref="DisplayConstants.CombinedDisplayArrangement.Undefined"/> field.
    /// </summary>
    public static readonly DisplayArrangementOption None =
        new(DisplayConstants.CombinedDisplayArrangement.Undefined, string.Empty);

    /// <summary>
    /// Creates an instance from a specified <see cref="DisplayConstants.CombinedDisplayArrangement"/>.
    /// </summary>
    /// <param name="arrangement">Underlying <see cref="DisplayConstants.CombinedDisplayArrangement"/> instance.</param>
    /// <param name="resources"><see cref="IResources"/> instance for translation.</param>
    /// <returns>A new <see cref="DisplayArrangementOption"/> instance.</returns>
    public static DisplayArrangementOption Create(DisplayConstants.CombinedDisplayArrangement arrangement, IResources resources)
    {
        // Any value outside the three named members, such as an integer cast to the enum, gets the
        // "not combined" label, so Create never throws.
        TranslationIds OutOfRange() => Display_CombinedDisplay_Mode_Disable_Text;
        // Undefined also gets the "not combined" label here, so Create(Undefined, ...) is not
        // equal to None, whose label is empty.
        var stringId = arrangement switch
        {
            DisplayConstants.CombinedDisplayArrangement.Undefined => Display_CombinedDisplay_Mode_Disable_Text,
            DisplayConstants.CombinedDisplayArrangement.Clone => Display_CloneDisplays_Text,
            DisplayConstants.CombinedDisplayArrangement.Extended => Display_CombinedDisplay_Mode_Extended_Text,
            _ => OutOfRange()
        };
        // The original arrangement is kept as Value even when its label fell back. The label is
        // looked up once and stored.
        return new DisplayArrangementOption(arrangement, resources.GetString(stringId));
    }
}
