/*
 * Shows a fixed-size dialog over a combined-display view model and keeps each list item's
 * IsDisplaySelected flag in step with the list view's selection.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.Extensions.Display.Combined;

public sealed partial class EditCombinedDisplayDialog : ContentDialog
{
    public EditCombinedDisplayDialog(DisplayCombinedViewModel viewModel)
    {
        InitializeComponent();

        DataContext = viewModel;
        Width       = 600;
        Height      = 380;
    }

    private void CombineDisplayListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Selection changes raised before the dialog is loaded are ignored, so item flags stay as
        // they were.
        if (!IsLoaded)
            return;

        // Loop through the removed items and set DisplaySelected to False
        e.RemovedItems.Cast<DisplayItemViewModel>().ForEach(removedItem =>
        {
            removedItem.IsDisplaySelected = false;
        });

        // Loop through the added items and set DisplaySelected to True
        e.AddedItems.Cast<DisplayItemViewModel>().ForEach(addedItem =>
        {
            addedItem.IsDisplaySelected = true;
        });
    }

    /// <summary>
    /// Loads the XAML into this instance first, then finds the list view by name and attaches the
    /// selection handler.
    /// </summary>
    private void InitializeComponent()
    {
        Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/Combined/EditCombinedDisplayDialog.xaml"));
        ((ListView)FindName("CombineDisplayListView")).SelectionChanged += CombineDisplayListView_OnSelectionChanged;
    }
}
