/*
 * Closes the generic extension page base over the graphics extension, page and view model types;
 * the constructor forwards its arguments unchanged.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using System;

namespace ZALSAREL.App.Extensions.Graphics;

public abstract class GraphicsPageT: ExtensionPageT<GraphicsExtension, GraphicsPage, GraphicsViewModel> {
    /* Public Interface */
    protected GraphicsPageT(GraphicsExtension extension, GraphicsViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services) {
    }
}
