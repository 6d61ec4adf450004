/*
 * Represents one notification category as a toggle on the settings page, with lazily looked-up
 * localized texts and a reference back to its parent view model. The enabled state starts as
 * whether the category is absent from DisallowedCategories, and each toggle removes the category
 * from that list or adds it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL;
using ZALSAREL.App;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Settings.Common
{
    public partial class SettingsPreferencesNotificationsOption<T> : ObservableObject
    {
        private readonly T _viewModel;
        private readonly NotificationCategory _category;
        private readonly IResources _resources;
        private readonly IUserSettings<NotificationUserSettingsData> _userSettings;

        public SettingsPreferencesNotificationsOption(T viewModel, NotificationCategory category, IResources resources, IUserSettings<NotificationUserSettingsData> userSettings)
        {
            _viewModel = viewModel;
            _category = category;
            _resources = resources;
            _userSettings = userSettings;

            AutomationId = $"SettingsPageNotificationsOption{_category}GenericPanel";
            // Sets the backing field directly, so OnIsEnabledChanged does not run and nothing is
            // written during construction.
            this._IsEnabled = !_userSettings.Data.DisallowedCategories.Contains(_category);
        }

        private string? _title;
        /// <summary>
        /// Title, Description and Narration are looked up once and then cached.
        /// </summary>
        public string Title => _title ??= GetResourceString("Label");

        private string? _description;
        public string Description => _description ??= GetResourceString("Description");

        public string AutomationId { get; }

        private string? _narration;
        public string Narration => _narration ??= GetResourceString("Narration");

        [ObservableProperty]
        private bool _IsEnabled;
        partial void OnIsEnabledChanged(bool value)
        {
            // Unlike the view model hooks, this does not compare against stored data first, so
            // every change writes.
            if (value)
            {
                _userSettings.ModifyData(data => data.DisallowedCategories.Remove(_category));
            }
            else
            {
                _userSettings.ModifyData(data => data.DisallowedCategories.Add(_category));
            }
        }

        public T ParentContext => _viewModel;

        /// <summary>
        /// For a category C and the key Label this looks up
        /// Settings/Preferences/NotificationsOptions/C/Label.
        /// </summary>
        private string GetResourceString(string key) => _resources.GetString($"Settings/Preferences/NotificationsOptions/{_category}/{key}".AsTranslationId());
    }
}
