using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Display;

/// <summary>
/// The Display page: the entries that open its individual and combined sub-pages.
/// </summary>
public sealed partial class DisplayPage : DisplayPageT
{
    public DisplayPage(DisplayExtension extension, DisplayViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/DisplayPage.xaml"));
}
