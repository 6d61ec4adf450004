/*
 * Shows a content dialog whose XAML markup is loaded at construction, with the given view model as
 * DataContext, exposed typed through ViewModel.
 */
using System;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions.Display.Combined;

public sealed partial class CombinedDisplayDialog : ContentDialog
{
    /// <summary>
    /// Read from DataContext on each access, so it reflects whatever the constructor assigned.
    /// </summary>
    public CombinedDisplayDialogViewModel ViewModel
    {
        get
        {
            // The cast throws if DataContext was later set to another type.
            return (CombinedDisplayDialogViewModel)DataContext;
        }
    }

    public CombinedDisplayDialog(CombinedDisplayDialogViewModel viewModel)
    {
        this.InitializeComponent();
        this.DataContext = viewModel;
        this.Height = 380;
    }

    /// <summary>
    /// Loads the packaged XAML file into this instance.
    /// </summary>
    private void InitializeComponent()
        => Microsoft.UI.Xaml.Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/Combined/CombinedDisplayDialog.xaml"));
}
