using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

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
        // The item template's PointerEntered/PointerExited handlers: each item is joined as the
        // navigation view's item lists prepare it (and those already made when it loads).
        RootNavigationView.Loaded += (_, _) => JoinNavItems(RootNavigationView);
    }

    private void JoinNavItems(DependencyObject parent)
    {
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
        {
            var child = VisualTreeHelper.GetChild(parent, i);
            if (child is ItemsRepeater list)
            {
                list.ElementPrepared -= NavItemList_ElementPrepared;
                list.ElementPrepared += NavItemList_ElementPrepared;
            }
            JoinNavItem(child);
            JoinNavItems(child);
        }
    }

    private void NavItemList_ElementPrepared(ItemsRepeater sender, ItemsRepeaterElementPreparedEventArgs args) => JoinNavItem(args.Element);

    private void JoinNavItem(object element)
    {
        if (element is NavigationViewItem item)
        {
            item.PointerEntered -= NavItem_PointerEntered;
            item.PointerEntered += NavItem_PointerEntered;
            item.PointerExited -= NavItem_PointerExited;
            item.PointerExited += NavItem_PointerExited;
        }
    }
}
