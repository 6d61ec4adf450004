/*
 * Abstract base for home pages that passes its extension, view model and services straight to the
 * generic page base.
 */
using System;

namespace ZALSAREL.App.Extensions.Home;

public abstract class HomePageT : ExtensionPageT<HomeExtension, HomePage, HomeViewModel>
{
    protected HomePageT(HomeExtension extension, HomeViewModel viewModel, IServiceProvider services) : base(extension, viewModel, services)
    { }
}
