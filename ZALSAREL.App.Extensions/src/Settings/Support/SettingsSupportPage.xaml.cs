/*
 * Binds the Support sub-page to its view model through the sub-page base. The page loads its XAML
 * when constructed and takes its title from the localised Support text.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.Support;

/// <summary>
/// Base for the settings sub-page "Support", binding it to its view model.
/// </summary>
public abstract class SettingsSupportPageT(SettingsSupportViewModel viewModel, IServiceProvider services)
    : SubPageT<SettingsSupportPage, SettingsSupportViewModel>(viewModel, services)
{
}

public sealed partial class SettingsSupportPage : SettingsSupportPageT
{
    public SettingsSupportPage(SettingsSupportViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        // Loads the packaged markup into this instance.
        InitializeComponent();
    }

    /// <summary>
    /// Looked up on every read, so the title follows the current resources.
    /// </summary>
    public override string Title => Services.Resources.GetString(TranslationIds.Settings_Support_Text);

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/Support/SettingsSupportPage.xaml"));
}
