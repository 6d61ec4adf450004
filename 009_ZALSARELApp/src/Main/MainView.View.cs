using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace ZALSAREL.App.Main;

/// <summary>
/// What the XAML compiler would generate for MainView.xaml, written by hand (the compiler cannot
/// run here): the markup is loaded, the named elements are looked up and the events joined in code.
/// </summary>
internal sealed partial class MainView
{
    private NavigationView RootNavigationView = null!;
    private Frame MainContentFrame = null!;

    private void InitializeComponent()
    {
        Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Core/src/Main/MainView.xaml"));
        RootNavigationView = (NavigationView)FindName(nameof(RootNavigationView));
        MainContentFrame = (Frame)FindName(nameof(MainContentFrame));
        RootNavigationView.AddHandler(PointerPressedEvent, new PointerEventHandler(UIElement_OnPointerPressed), false);
        ((Grid)FindName("MainGrid")).SizeChanged += MainGrid_OnSizeChanged;
    }
}
