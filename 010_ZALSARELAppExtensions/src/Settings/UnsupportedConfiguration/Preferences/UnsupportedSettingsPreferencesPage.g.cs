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

        public override string Title => Services.Resources.GetString(TranslationIds.NotificationsSettingsTitle);
    }
}
