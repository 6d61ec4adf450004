/*
 * Binds the System sub-page to its view model through the sub-page base. The page loads its XAML
 * when constructed and takes its title from the localised System text.
 */
using Microsoft.UI.Xaml;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.System;

/// <summary>
/// Base for the settings sub-page "System", binding it to its view model.
/// </summary>
public abstract class SettingsSystemPageT(SettingsSystemViewModel viewModel, IServiceProvider services)
    : SubPageT<SettingsSystemPage, SettingsSystemViewModel>(viewModel, services)
{
}

public sealed partial class SettingsSystemPage : SettingsSystemPageT
{
    public SettingsSystemPage(SettingsSystemViewModel viewModel, IServiceProvider services) : base(viewModel, services)
    {
        // Loads the packaged markup into this instance.
        InitializeComponent();
    }

    /// <summary>
    /// Looked up on every read, so the title follows the current resources.
    /// </summary>
    public override string Title => Services.Resources.GetString(TranslationIds.Settings_System_Text);

    private void InitializeComponent()
        => Application.LoadComponent(this, new Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/System/SettingsSystemPage.xaml"));
}
