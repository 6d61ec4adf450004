/*
 * Binds the Preferences sub-page to its view model through the sub-page base. The page loads its
 * XAML when constructed and takes its title from the localised Preferences text.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.Preferences;

/// <summary>
/// Base for the settings sub-page "Preferences", binding it to its view model.
/// </summary>
public abstract class SettingsPreferencesPageT(SettingsPreferencesViewModel viewModel, IServiceProvider services)
    : SubPageT<SettingsPreferencesPage, SettingsPreferencesViewModel>(viewModel, services)
{
}

public sealed partial class SettingsPreferencesPage : SettingsPreferencesPageT
{
    public SettingsPreferencesPage(SettingsPreferencesViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        // Loads the packaged markup into this instance.
        InitializeComponent();
    }

    /// <summary>
    /// Looked up on every read, so the title follows the current resources.
    /// </summary>
    public override string Title => Services.Resources.GetString(TranslationIds.Settings_Preferences_Text);

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/Preferences/SettingsPreferencesPage.xaml"));
}
