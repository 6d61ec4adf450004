/*
 * Supplies the shared base for app extensions. The constructor resolves a localized display name
 * from the "{name}/Text" resource and an icon. The other members expose the page and view model
 * types, cached menu settings and an enabled flag read from those settings. Subclasses must supply
 * only IsAvailable, and may override ExtensionType and InfoBadgeCount.
 */
using ZALSAREL;
using ZALSAREL.App;
using ZALSAREL.App.Extensions;
using ZALSAREL.App.Navigation;
using ZALSAREL.Logging;
using ZALSAREL.Reactive;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions
{
    public abstract class BaseAppExtension<TExtension, TPage, TViewModel> : IAppExtension
        where TExtension : class, IAppExtension
        where TPage : NavigationPage
        where TViewModel : NavigationViewModel
    {
        readonly string? m_enabledPropertyName;
        IUserSettings<CustomizeMenuUserSettingsData>? m_CustomizeMenuUserSettings;

        protected BaseAppExtension(IServiceProvider services, AppExtensionName name, string? enabledPropertyName = null)
        {
            // Services must be set first, because Resources and Logger below read through it.
            Services = services;
            Name = name;

            LocalizedName = Resources.GetString(TranslationIdsExtensions.AsTranslationId($"{name}/Text"));

            Logger.BuildLog("Creating...")
                .WithParameters(("name", name.ToString()), ("enabledPropertyName", enabledPropertyName ?? ""))
                .LogDebug();

            m_enabledPropertyName = enabledPropertyName;
            // Looks up the key "Icon20" plus the name, then the placeholder icon. If neither key
            // resolves, IconPathData stays null.
            IconPathData = ResolveIconPathData($"Icon20{name}") ?? ResolveIconPathData("Icon20Placeholder");
        }

        protected internal IServiceProvider Services { get; }

        protected internal IResources Resources => Services.Resources;

        protected internal ILogger<TExtension> Logger => Services.GetLogger<TExtension>();

        protected internal IUserSettings<CustomizeMenuUserSettingsData> CustomizeMenuUserSettings
            => m_CustomizeMenuUserSettings ??= Services.GetUserSettings<CustomizeMenuUserSettingsData>();

        string? ResolveIconPathData(string resourceKey)
        {
            if (!this.Resources.TryGetIconPathData(resourceKey, out var iconData))
            {
                return null;
            }

            return iconData;
        }

        public bool IsEnabled
            => m_enabledPropertyName is null || CustomizeMenuUserSettings.Get<bool>(m_enabledPropertyName);
        public abstract bool IsAvailable { get; }

        public string LocalizedName { get; }

        public AppExtensionName Name { get; }

        public string? IconPathData { get; }

        public INavigationPage Page => Services.GetPage<TPage>();

        public Type PageType => typeof(TPage);

        public Type ViewModelType => typeof(TViewModel);

        public virtual AppExtensionType ExtensionType => default;
        public virtual IValueObservable<int>? InfoBadgeCount => null;
    }
}
