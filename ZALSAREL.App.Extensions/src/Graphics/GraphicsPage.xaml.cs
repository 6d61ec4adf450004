using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using System;

using CommunityToolkit.Mvvm.Input;

namespace ZALSAREL.App.Extensions.Graphics;

public sealed partial class GraphicsPage: GraphicsPageT {
    /* Public Interface */
    public GraphicsPage(IServiceProvider services, GraphicsExtension extension, GraphicsViewModel viewModel) :
        base(extension, viewModel, services) 
    { 
        // Must run in the constructor after the base constructor, so the bindings see the view model
        // that the base already set as DataContext.
        InitializeComponent();
        ((TextBlock)FindName("TitleText")).Text = Title;
        AutomationProperties.SetAutomationId((TextBlock)FindName("TitleText"), Title);
    }

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Graphics/GraphicsPage.xaml"));
}
