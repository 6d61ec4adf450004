/*
 * Radio button that switches the pointer to a hand cursor on hover, then keeps the base
 * pointer-entered behavior.
 */
using Microsoft.UI.Input;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace ZALSAREL.App.Controls;

public class MetricsOverlayRadioButton : RadioButton
{
    protected override void OnPointerEntered(PointerRoutedEventArgs e)
    {
        ProtectedCursor = InputSystemCursor.Create(InputSystemCursorShape.Hand);

        base.OnPointerEntered(e);
    }
}
