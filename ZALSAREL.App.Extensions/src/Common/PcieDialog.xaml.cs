/*
 * Presents a content dialog whose layout is loaded from a packaged XAML file and whose bindings
 * read the view model passed to its constructor.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace ZALSAREL.App.Extensions.Common
{
    public sealed partial class PcieDialog : ContentDialog
    {
        public PcieDialog(PcieDialogViewModel viewModel)
        {
            InitializeComponent();
            // Bindings in the loaded layout resolve against this view model.
            DataContext = viewModel;
            // Fixed size in effective pixels; the ScrollViewer lets a long device list scroll
            // within it.
            Width = 600;
            Height = 380;
        }

        /// <summary>
        /// The package path must match where the markup is deployed.
        /// </summary>
        private void InitializeComponent()
            => Application.LoadComponent(this, new System.Uri("ms-appx:///ZALSAREL.App.Extensions/src/Common/PcieDialog.xaml"));
    }
}
