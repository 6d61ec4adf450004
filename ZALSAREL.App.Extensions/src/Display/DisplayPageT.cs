/*
 * Abstract base that pins ExtensionPageT to DisplayExtension, DisplayPage and DisplayViewModel;
 * its constructor only forwards the extension, view model and services to the base.
 */
using System;
using System.Reactive.Linq;
using Microsoft.UI.Dispatching;

namespace ZALSAREL.App.Extensions.Display
{
    public abstract class DisplayPageT : ExtensionPageT<DisplayExtension, DisplayPage, DisplayViewModel>
    {
        protected DisplayPageT(DisplayExtension extension, DisplayViewModel viewModel, IServiceProvider services)
            : base(extension, viewModel, services)
        {
        }
    }
}
