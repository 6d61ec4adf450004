using CommunityToolkit.Mvvm.Messaging.Messages;

namespace ZALSAREL.App.Main;

/// <summary>
/// Opens (true) or closes (false) the navigation pane; with no value it toggles it.
/// </summary>
internal sealed class ToggleNavPaneMessage(bool? value = null) : ValueChangedMessage<bool?>(value);

/// <summary>
/// The look of a navigation entry's icon.
/// </summary>
public enum NavigationIconState
{
    Normal,
    PointerOver,
    Selected,
}
