using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

using CommunityToolkit.Mvvm.Input;

namespace ZALSAREL.App.Extensions.Graphics;

public sealed partial class GraphicsPage: GraphicsPageT {
    /* Public Interface */
    public GraphicsPage(IServiceProvider services, GraphicsExtension extension, GraphicsViewModel viewModel) :
        base(extension, viewModel, services) 
    { 
        // Must run in the constructor after the base constructor, so x:Bind to ViewModel sees the
        // view model the base already holds.
        InitializeComponent();
    }
}
