/*
 * Backs the common preferences page: overlay, tray icon, theme, language and customize-menu
 * notifications. Each observable property's change hook compares the new value with the stored
 * user setting. It writes telemetry and persists only when the two differ, so assigning the value
 * that is already stored writes nothing. A language change asks for confirmation in a dialog.
 * Accepting saves the language and restarts the app, while cancelling puts the old item back
 * through a suppression object, so the revert does not reopen the dialog. A subscription to the
 * resource theme raises IsThemingEnabled when high contrast changes, and it is disposed with the
 * view model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL;
using ZALSAREL.App;
using ZALSAREL.App.Navigation;
using ZALSAREL.Localization;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Settings.Common
{
    /// <summary>
    /// Endonym and Exonym hold localized strings, looked up per language in AppLanguageItems.
    /// </summary>
    public record LanguageNameValue(string Endonym, string Exonym, AppLanguage Value);

    public record ThemeNameValue(string Name, AppTheme Value);

    public abstract partial class SettingsPreferencesCommonViewModel : NavigationViewModel
    {
        private readonly IDisposable _resourceThemeSubscription;
        private ReadOnlyCollection<LanguageNameValue>? _appLanguageItems = null;
        private IList<ThemeNameValue>? _appThemeItems = null;

        [ObservableProperty]
        private bool _IsOverlayEnabled;
        /// <summary>
        /// If the value already matches the stored setting there is nothing to record; otherwise
        /// telemetry is written before the setting is saved.
        /// </summary>
        partial void OnIsOverlayEnabledChanged(bool value)
        {
            if (value == AppSettings.Data.IsOverlayEnabled)
            {
                return;
            }

            Telemetry.Write(TelemetryEvent.SettingsPreferences_OverlayEnabled, TelemetryStatus.Event, value);
            AppSettings.ModifyData(x => x.IsOverlayEnabled = value);
        }

        [ObservableProperty]
        private bool _IsSystemTrayIconEnabled;
        partial void OnIsSystemTrayIconEnabledChanged(bool value)
        {
            if (value == AppSettings.Data.IsSystemTrayIconEnabled)
            {
                return;
            }

            Telemetry.Write(TelemetryEvent.SettingsPreferences_SystemTrayIcon, TelemetryStatus.Event, value);
            // Persists by property name through Set, whereas the overlay and theme hooks use
            // ModifyData.
            AppSettings.Set(nameof(AppSettings.Data.IsSystemTrayIconEnabled), value);
        }

        [ObservableProperty]
        private int _ApplicationThemeSelectedIndex = -1;
        partial void OnApplicationThemeSelectedIndexChanged(int value)
        {
            if (value == (int)AppSettings.Data.Theme)
            {
                return;
            }

            AppTheme newTheme = (AppTheme)value;
            // The theme manager gets the new theme before the setting is saved, so it applies at
            // once.
            ThemeManager.Theme = newTheme;

            Telemetry.Write(TelemetryEvent.SettingsPreferences_ApplicationTheme, TelemetryStatus.Event, newTheme);
            AppSettings.ModifyData(x => x.Theme = newTheme);
        }

        /// <summary>
        /// Built once, on first read: one entry per AppLanguage, named through translation ids such
        /// as Languages/Endonym/{value}/Text, ordered by enum value.
        /// </summary>
        public ReadOnlyCollection<LanguageNameValue> AppLanguageItems =>
            _appLanguageItems ??= new ReadOnlyCollection<LanguageNameValue>(Enum.GetValues<AppLanguage>()
                .Select(l => new LanguageNameValue(
                    Endonym: Resources.GetString($"Languages/Endonym/{l}/Text".AsTranslationId()),
                    Exonym: Resources.GetString($"Languages/Exonym/{l}/Text".AsTranslationId()),
                    Value: l))
                .OrderBy(l => l.Value)
                .ToList());

        /// <summary>
        /// Falls back to the first item when no entry matches lang.
        /// </summary>
        protected LanguageNameValue AppLanguageToOption(AppLanguage lang)
            => AppLanguageItems.FirstOrDefault(x => x.Value == lang) ?? AppLanguageItems.First();

        /// <summary>
        /// While a write runs inside this object's Suppress, the setter skips its change
        /// notifications and the dialog hook.
        /// </summary>
        private SuppressionObject _appLanguageSelectedItemSuppressionObject = new();

        private LanguageNameValue? _appLanguageSelectedItem;

        public LanguageNameValue? AppLanguageSelectedItem
        {
            get => _appLanguageSelectedItem;
            set
            {
                // Records compare by value, so an equal item with the same three members counts as
                // no change.
                if (EqualityComparer<LanguageNameValue?>.Default.Equals(_appLanguageSelectedItem, value))
                {
                    return;
                }

                var oldValue = _appLanguageSelectedItem;
                // Read once before the write, so the changing and changed notifications follow the
                // same decision.
                bool isSuppressed = IsAppLanguageSelectedItemSuppressed();
                if (!isSuppressed)
                {
                    OnPropertyChanging(nameof(AppLanguageSelectedItem));
                }

                _appLanguageSelectedItem = value;
                if (!isSuppressed)
                {
                    OnAppLanguageSelectedItemChanged(oldValue, value);
                    OnPropertyChanged(nameof(AppLanguageSelectedItem));
                }
            }
        }

        private void OnAppLanguageSelectedItemChanged(LanguageNameValue? oldValue, LanguageNameValue? newValue)
        {
            // Before the page is initialized, a selection only sets the field and no dialog is
            // shown.
            if (newValue == oldValue || newValue == null || !IsInitialized)
            {
                return;
            }

            var dialogArgs = new DialogArgs()
            {
                TitleResourceId = TranslationIds.Settings_Preferences_ChangeApplicationPopupTitle_Text,
                ContentResourceId = TranslationIds.Settings_Preferences_ChangeApplicationPopupContent_Text,
                CloseButtonTextResourceId = TranslationIds.General_Cancel_Text,
                PrimaryButtonTextResourceId = TranslationIds.Settings_Preferences_RestartNowButton_Content,
            };

            // The continuation reads task.Result after the dialog has finished and queues the
            // follow-up on Dispatcher.
            Dialog.ShowConfirmAsync(dialogArgs).ContinueWith(task =>
            {
                var dialogResult = task.Result;

                Dispatcher.Enqueue(() =>
                {
                    if (dialogResult == DialogResult.Primary)
                    {
                        RestartApplicationWithNewLanguage(newValue.Value);
                    }
                    else
                    {
                        // The revert goes through the suppressed setter so the change hook does
                        // not run again and show a second dialog; these explicit notifications
                        // still let bindings see the old item, or the first language item when
                        // there was none.
                        OnPropertyChanging(nameof(AppLanguageSelectedItem));
                        AppLanguageSelectedItemSuppressed = oldValue ?? AppLanguageItems.First();
                        OnPropertyChanged(nameof(AppLanguageSelectedItem));
                    }
                });
            });
        }

        /// <summary>
        /// The language is saved before RestartApp is called.
        /// </summary>
        protected void RestartApplicationWithNewLanguage(AppLanguage language)
        {
            Telemetry.Write(TelemetryEvent.SettingsPreferences_ApplicationLanguage, TelemetryStatus.Event, language);
            AppSettings.ModifyData(x => x.Language = language);
            Services.App.RestartApp(null);
        }

        public bool IsAppLanguageSelectedItemSuppressed() => _appLanguageSelectedItemSuppressionObject.IsSuppressed;
        /// <summary>
        /// Both overloads run the write inside Suppress, so AppLanguageSelectedItem changes without
        /// notifications or the dialog.
        /// </summary>
        public void WriteAppLanguageSelectedItemSuppressed(LanguageNameValue? value) => _appLanguageSelectedItemSuppressionObject.Suppress(() => AppLanguageSelectedItem = value);
        public void WriteAppLanguageSelectedItemSuppressed(Action action) => _appLanguageSelectedItemSuppressionObject.Suppress(() => action());
        /// <summary>
        /// Reading gives the normal value; writing goes through suppression.
        /// </summary>
        public LanguageNameValue? AppLanguageSelectedItemSuppressed
        {
            get => AppLanguageSelectedItem;
            set => WriteAppLanguageSelectedItemSuppressed(value);
        }

        protected SettingsPreferencesCommonViewModel(IServiceProvider services)
            : base(services)
        {
            // IsThemingEnabled depends on HighContrastEnabled, so a change to that one property
            // re-raises it.
            _resourceThemeSubscription = ResourceTheme.AsPropertyChangedObservable()
                .Where(args => args.PropertyName == nameof(IResourceTheme.HighContrastEnabled))
                .Subscribe(_ => OnPropertyChanged(nameof(IsThemingEnabled)));
        }

        protected override void DisposeManaged()
        {
            // Ends the high contrast subscription before the base class disposes.
            _resourceThemeSubscription?.Dispose();
            base.DisposeManaged();
        }

        /// <summary>
        /// The item list is cached, but each read wraps it in a new ReadOnlyCollection.
        /// </summary>
        public ReadOnlyCollection<ThemeNameValue> AppThemeItems =>
            new(_appThemeItems ??=
                Enum.GetValues<AppTheme>()
                    .Select(t => new ThemeNameValue(
                        Name: Resources.GetString($"Settings/Preferences/Themes/{t}/Text".AsTranslationId()),
                        Value: t))
                    .ToList());

        public string LanguageComboBoxName => Services.Resources.GetString(TranslationIds.Settings_Preferences_Language_Label);

        /// <summary>
        /// These services are resolved from Services on every access, not cached.
        /// </summary>
        protected IResourceTheme ResourceTheme => Services.GetRequiredService<IResourceTheme>();
        protected IThemeManager ThemeManager => Services.GetRequiredService<IThemeManager>();
        private bool IsLightThemeEnabled => Services.GetRequiredService<IFeatureSettings>().IsFeatureEnabled(Feature.EnableLightTheme);
        /// <summary>
        /// True only with the light theme feature on and high contrast off.
        /// </summary>
        public bool IsThemingEnabled => IsLightThemeEnabled && !ResourceTheme.HighContrastEnabled;

        protected IUserSettings<ApplicationUserSettingsData> AppSettings => Services.GetUserSettings<ApplicationUserSettingsData>();
        protected IUserSettings<CustomizeMenuUserSettingsData> MenuSettings => Services.GetUserSettings<CustomizeMenuUserSettingsData>();

        [ObservableProperty]
        private bool _IsCustomizeMenuNotificationsEnabled;
        /// <summary>
        /// Same pattern as the other hooks, but compared against and saved to MenuSettings.
        /// </summary>
        partial void OnIsCustomizeMenuNotificationsEnabledChanged(bool value)
        {
            if (value == MenuSettings.Data.IsNotificationsExtensionEnabled)
            {
                return;
            }

            Telemetry.Write(TelemetryEvent.SettingsPreferences_CustomizeMenuNotifications, TelemetryStatus.Event, value);
            MenuSettings.Set(nameof(MenuSettings.Data.IsNotificationsExtensionEnabled), value);
        }
    }
}
