/*
 * Builds the combined-display sub-page. The constructor hands the view model and services to the
 * generic base and then loads the page's markup from its package URI. Title is read from the
 * translated resources on each access.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Display.Combined;

/// <summary>
/// The combined-display sub-page: the combined displays of the card.
/// </summary>
public sealed partial class DisplayCombinedPage : DisplayCombinedPageT
{
    public DisplayCombinedPage(DisplayCombinedViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        InitializeComponent();
    }

    public override string Title => Services.Resources.GetString(TranslationIds.Display_Combined_Text);

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Display/Combined/DisplayCombinedPage.xaml"));
}
