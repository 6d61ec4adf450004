using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Display.Combined;

public sealed partial class CombinedDisplayDialog : ContentDialog
{
    /// <summary>
    /// Read from DataContext on each access, so it reflects whatever the constructor assigned; the
    /// x:Bind title binding depends on this.
    /// </summary>
    public CombinedDisplayDialogViewModel ViewModel
    {
        get
        {
            return (CombinedDisplayDialogViewModel)DataContext;
        }
    }

    public CombinedDisplayDialog(CombinedDisplayDialogViewModel viewModel)
    {
        this.InitializeComponent();
        // Set after InitializeComponent so the bindings can resolve against the view model.
        this.DataContext = viewModel;
        this.Height = 380;
    }
}
