namespace ZALSAREL.App.Extensions.Display.Combined;

/// <summary>
/// Ties the combined-display page to its view model through the shared SubPageT base.
/// </summary>
public abstract class DisplayCombinedPageT(DisplayCombinedViewModel viewModel, IServiceProvider services) : SubPageT<DisplayCombinedPage, DisplayCombinedViewModel>(viewModel, services) { }
