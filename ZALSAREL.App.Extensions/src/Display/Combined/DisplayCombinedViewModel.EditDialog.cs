/*
 * Holds the name typed for a combined display. Each change of CombineDisplayName also raises a
 * change for IsNameValid.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Display.Combined;

/// <summary>
/// The name box of <see cref="EditCombinedDisplayDialog"/>, which shows this view model.
/// </summary>
public sealed partial class DisplayCombinedViewModel
{
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsNameValid))]
    public partial string CombineDisplayName { get; set; } = string.Empty;

    /// <summary>
    /// False for an empty name or one made only of whitespace.
    /// </summary>
    public bool IsNameValid => !string.IsNullOrWhiteSpace(CombineDisplayName);

    /// <summary>
    /// Built from the name-text resource, with the default combined-display name passed as its
    /// argument.
    /// </summary>
    public string CombinedDisplayTextBoxName => Resources.GetString(
        TranslationIds.Display_CombinedDisplay_Name_Text,
        Resources.GetString(TranslationIds.Display_CombinedDisplay_DefaultName));
}
