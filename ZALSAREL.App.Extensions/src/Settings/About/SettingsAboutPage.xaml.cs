/*
 * Binds the About sub-page to its view model through the sub-page base. The page loads its XAML
 * when constructed and takes its title from the localised About text.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.About;

/// <summary>
/// Base for the settings sub-page "About", binding it to its view model.
/// </summary>
public abstract class SettingsAboutPageT(SettingsAboutViewModel viewModel, IServiceProvider services)
    : SubPageT<SettingsAboutPage, SettingsAboutViewModel>(viewModel, services)
{
}

public sealed partial class SettingsAboutPage : SettingsAboutPageT
{
    public SettingsAboutPage(SettingsAboutViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        // Loads the packaged markup into this instance.
        InitializeComponent();
    }

    /// <summary>
    /// Looked up on every read, so the title follows the current resources.
    /// </summary>
    public override string Title => Services.Resources.GetString(TranslationIds.Settings_About_Text);

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/About/SettingsAboutPage.xaml"));
}
