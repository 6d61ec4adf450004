/*
 * Shows a fixed-size dialog bound to a DisplayViewModel and copies the list view's selection
 * changes onto each item's IsDisplaySelected flag, after loading the XAML and hooking up the
 * handler.
 */
using System.CodeDom.Compiler;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;

namespace ZALSAREL.App.Extensions.Display.Combined
{
    public sealed partial class CreateCombinedDisplayDialog : ContentDialog
    {
        public CreateCombinedDisplayDialog(DisplayViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            this.Width = 600;
            this.Height = 380;
        }

        private void CombineDisplayListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection events raised before the dialog has loaded are ignored, so the item flags
            // stay as they were set.
            if (!this.IsLoaded)
            {
                return;
            }
            // Removed items are cleared before added items are set, so an item listed in both ends
            // up selected.
            e.RemovedItems.Cast<DisplayItemViewModel>().ForEach(removedItem => removedItem.IsDisplaySelected = false);
            e.AddedItems.Cast<DisplayItemViewModel>().ForEach(addedItem => addedItem.IsDisplaySelected = true);
        }

        private void InitializeComponent()
        {
            Application.LoadComponent(this, new System.Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/Combined/CreateCombinedDisplayDialog.xaml"));
            ((ListView)FindName("CombineDisplayListView")).SelectionChanged += CombineDisplayListView_OnSelectionChanged;
        }
    }
}
