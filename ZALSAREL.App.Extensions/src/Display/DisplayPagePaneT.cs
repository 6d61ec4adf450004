using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// Base of the Display page's panes: the display whose settings the pane shows; the pane's content
/// binds to it.
/// </summary>
public abstract class DisplayPagePaneT<TPane> : PagePane
    where TPane : DisplayPagePaneT<TPane>
{
    public DisplayItemViewModel? ActiveDisplay
    {
        get => (DisplayItemViewModel?)GetValue(ActiveDisplayProperty);
        set => SetValue(ActiveDisplayProperty, value);
    }

    public static readonly DependencyProperty ActiveDisplayProperty
        = DependencyProperty.Register(nameof(ActiveDisplay), typeof(DisplayItemViewModel), typeof(DisplayPagePaneT<TPane>),
            new PropertyMetadata(null, (d, e) => (((DisplayPagePaneT<TPane>)d).Content as FrameworkElement)?.SetValue(FrameworkElement.DataContextProperty, e.NewValue)));

    /// <summary>Loads the pane's XAML from its file under src/Display.</summary>
    protected void LoadComponent(string name)
        => Application.LoadComponent(this, new Uri($"ms-appx:///ZALSAREL.App.Extensions/src/Display/{name}.xaml"));
}
