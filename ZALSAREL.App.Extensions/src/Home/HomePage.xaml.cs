using System;
using Microsoft.UI.Xaml;

namespace ZALSAREL.App.Extensions.Home;

/// <summary>
/// The home page: the installed driver and the driver-update panel of <see cref="HomeViewModel"/>.
/// </summary>
public sealed partial class HomePage : HomePageT
{
    public HomePage(HomeExtension extension, HomeViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    {
        InitializeComponent();
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Home/HomePage.xaml"));
}
