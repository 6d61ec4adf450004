/*
 * Code-behind for the main shell view. It sets the view model as DataContext, keeps the content
 * frame no wider than its MaxWidth, and clears a selected graph point when the pointer is pressed.
 * When arrow-key or Tab navigation finds no target, it hands keyboard focus from the navigation
 * pane to the content frame. It also copies pointer hover onto each navigation item's view model.
 */
using System;
using ZALSAREL.App.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;

namespace ZALSAREL.App.Main;

internal sealed partial class MainView : UserControl
{
    public MainView(MainViewModel viewModel, IServiceProvider services)
    {
        Services = services;
        InitializeComponent();
        DataContext = viewModel;
        // InitializeComponent must run first, because it creates RootNavigationView.
        RootNavigationView.NoFocusCandidateFound += RootNavigationView_NoFocusCandidateFound;
    }

    /// <summary>
    /// The cast throws if DataContext is later replaced by something that is not a MainViewModel.
    /// </summary>
    public MainViewModel ViewModel => (MainViewModel)DataContext;
    
    public IServiceProvider Services { get; }

    private void MainGrid_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        // A 1600-wide grid with MaxWidth 1200 gives 1200, while an 800-wide grid gives 800.
        MainContentFrame.Width = Math.Min(e.NewSize.Width, MainContentFrame.MaxWidth);
    }

    private void UIElement_OnPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        // Only the first InteractiveGraph found depth-first is deselected.
        var interactiveGraph = FindChild<InteractiveGraph>(RootNavigationView);
        interactiveGraph?.DeselectActivePoint();
        // The press is marked handled only when no graph exists, so with a graph it keeps routing.
        e.Handled = interactiveGraph == null;

        // This is a pre-order depth-first search over the visual tree, and it returns null when
        // nothing matches.
        static T? FindChild<T>(DependencyObject parent) where T : DependencyObject
        {
            var childCount = VisualTreeHelper.GetChildrenCount(parent);
            for (var i = 0; i < childCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is T match)
                {
                    return match;
                }
                var descendant = FindChild<T>(child);
                if (descendant != null)
                {
                    return descendant;
                }
            }
            return default;
        }
    }

    private void RootNavigationView_NoFocusCandidateFound(
        UIElement sender,
        NoFocusCandidateFoundEventArgs args)
    {
        static bool IsDirectionTowardsContent(FocusNavigationDirection direction, FrameworkElement navigationView)
        {
            // Next (Tab) always points toward content. Arrow keys point toward it with Right in
            // left-to-right layouts and with Left in right-to-left ones.
            if (direction == FocusNavigationDirection.Next)
            {
                return true;
            }
            if (navigationView.FlowDirection == FlowDirection.RightToLeft)
            {
                return direction == FocusNavigationDirection.Left;
            }

            return direction == FocusNavigationDirection.Right;
        }
        
        // If the content is on the relevant side of the NavigationView, move focus to it
        if (!IsDirectionTowardsContent(args.Direction, RootNavigationView))
        {
            return;
        }
        
        // Only move the focus if there is already focus within the NavigationView
        if (FocusManager.GetFocusedElement(XamlRoot) is not DependencyObject focusedElement)
        {
            return;
        }
        
        // This walks visual parents up from the focused element, and a match means focus is
        // already inside the content frame.
        if (FindAncestor(focusedElement, MainContentFrame))
        {
            // Don't move the focus if the navigation item already is within the content
            return;
        }
        
        // If the frame refuses focus, args stay unhandled and default navigation proceeds.
        if (!MainContentFrame.Focus(FocusState.Keyboard))
        {
            return;
        }
        
        args.Handled = true;
        return;

        static bool FindAncestor(DependencyObject element, DependencyObject ancestor)
        {
            DependencyObject? current = element;
            while (current != null)
            {
                if (ReferenceEquals(current, ancestor))
                {
                    return true;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            return false;
        }
    }

    private void NavItem_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Items whose Tag is not an AppExtensionViewModel are ignored.
        if (sender is NavigationViewItem item && item.Tag is AppExtensionViewModel vm)
        {
            vm.IsPointerOver = true;
        }
    }

    private void NavItem_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        if (sender is NavigationViewItem item && item.Tag is AppExtensionViewModel vm)
        {
            vm.IsPointerOver = false;
        }
    }
}
