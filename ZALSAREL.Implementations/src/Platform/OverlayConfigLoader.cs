/*
 * Relays user-settings changes to the overlay app so the overlay reacts as soon as a setting is
 * edited. The constructor resolves the overlay app and two settings stores from the service
 * provider, then subscribes one handler to each store's SettingChanged stream. Each handler gets a
 * property name, reads the store's current Data, and calls the matching overlay method. Names with
 * no matching case are ignored.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App;
using ZALSAREL.DeviceControl;
using ZALSAREL.Settings;

namespace ZALSAREL.Platform
{
    public class OverlayConfigLoader : IOverlayConfigLoader
    {
        internal IOverlayApp? OverlayApp { get; }
        internal IServiceProvider Services { get; }
        IUserSettings<OverlayUserSettingsData> OverlaySettings { get; }
        private OverlayUserSettingsData OverlaySettingsData => OverlaySettings.Data;
        IUserSettings<ApplicationUserSettingsData> AppSettings { get; }
        private ApplicationUserSettingsData AppSettingsData => AppSettings.Data;

        /// <summary>
        /// All three dependencies are resolved before anything is subscribed, so the handlers can
        /// only fire once the stores and the app are set.
        /// </summary>
        public OverlayConfigLoader( IServiceProvider services )
        {
            Services = services;

            OverlayApp = Services.GetRequiredService<IOverlayApp>();
            OverlaySettings = Services.GetUserSettings<OverlayUserSettingsData>();
            AppSettings = Services.GetUserSettings<ApplicationUserSettingsData>();

            // The handlers are subscribed only when an overlay app is present; otherwise no
            // setting change reaches this object.
            if (OverlayApp == null)
            {
                return;
            }

            OverlaySettings.SettingChanged.Subscribe(OnSettingChanged);
            AppSettings.SettingChanged.Subscribe(OnAppSettingChanged);
        }

        /// <summary>
        /// The incoming string is compared against nameof of the data properties, so a publisher
        /// must raise the exact property name, such as "Transparency", for anything to happen.
        /// </summary>
        public void OnSettingChanged(string settingToChange)
        {
            // Data is read once so that every branch of this call works from the same settings
            // object.
            var overlaySettingsData = OverlaySettingsData;

            switch (settingToChange)
            {
                case nameof(OverlaySettingsData.IsOverlayEnabled):
                    OverlayApp?.ShowOverlay(overlaySettingsData.IsOverlayEnabled);
                    break;
                // Both settings feed the value of CanShowOverlay on the data object, so either
                // change recomputes visibility from that method rather than from a single flag.
                case nameof(OverlaySettingsData.IsShowOnlyInGameOrAppEnabled):
                case nameof(OverlaySettingsData.IsTrackingProcess):
                    OverlayApp?.ShowOverlay(overlaySettingsData.CanShowOverlay());
                    break;
                // Display and adapter selection, and location coordinates (e.g. DPI or resolution changed), need to redetermine position.
                case nameof(OverlaySettingsData.AdapterId):
                case nameof(OverlaySettingsData.TargetDisplayId):
                case nameof(OverlaySettingsData.Position):
                    OverlayApp?.ResetOverlayPosition();
                    break;
                case nameof(OverlaySettingsData.Transparency):
                    OverlayApp?.SetOverlayTransparency(overlaySettingsData.Transparency);
                    break;
                // The persistent adapter id is passed straight to the overlay, while AdapterId
                // above only triggers a position reset.
                case nameof(OverlaySettingsData.TargetAdapterPersistentId):
                    OverlayApp?.SetTargetAdapter(overlaySettingsData.TargetAdapterPersistentId);
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Only Theme among the application settings concerns the overlay; any other name falls
        /// through to the empty default.
        /// </summary>
        public void OnAppSettingChanged(string settingToChange)
        {
            var appSettingsData = AppSettingsData;

            switch (settingToChange)
            {
                case nameof(ApplicationUserSettingsData.Theme):
                    OverlayApp?.SetTheme(appSettingsData.Theme);
                    break;
                default:

                    break;
            }
        }
    }
}
