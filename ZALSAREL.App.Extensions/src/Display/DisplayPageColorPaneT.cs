/*
 * Binds the generic pane base to DisplayPageColorPane as an abstract class for subclasses to
 * derive from.
 */
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Display;

public abstract class DisplayPageColorPaneT
    : DisplayPagePaneT<DisplayPageColorPane>
{
    protected DisplayPageColorPaneT()
        : base()
    {
    }
}
