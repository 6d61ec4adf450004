#nullable enable

using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration.Preferences
{
    /// <summary>
    /// UnsupportedSettingsPreferencesPage.
    /// </summary>
    public sealed partial class UnsupportedSettingsPreferencesPage : UnsupportedSettingsPreferencesPageT
    {
        /// <summary>
        /// UnsupportedSettingsPreferencesPage
        /// </summary>
        public UnsupportedSettingsPreferencesPage(UnsupportedSettingsPreferencesViewModel viewModel, global::System.IServiceProvider services)
            : base(viewModel, services)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
            => global::Microsoft.UI.Xaml.Application.LoadComponent(this, new global::System.Uri("ms-appx:///ZALSAREL.App.Extensions/src/Settings/UnsupportedConfiguration/Preferences/UnsupportedSettingsPreferencesPage.xaml"));

        public override string Title => Services.Resources.GetString(TranslationIds.Settings_Preferences_Notifications_Text);
    }
}
