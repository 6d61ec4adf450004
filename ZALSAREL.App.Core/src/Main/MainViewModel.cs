/*
 * Runs the main window's navigation shell. It builds one view model per extension, choosing the
 * set from the app's driver and configuration flags, and picks a starting extension. It then keeps
 * the selected extension and the shown navigation page in step. Selecting an extension saves its
 * name to user settings and navigates to its page, and the selection is reverted if navigation
 * fails. A page arriving from the navigation service selects the extension whose name matches the
 * page title. Window size sets the pane's display mode, compact width and open state, which decide
 * whether extension labels show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using ZALSAREL.App.Extensions;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Navigation;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Main;

internal sealed partial class MainViewModel : NavigationViewModel<MainViewModel>
{
    /* Maintain reference to be able to dispose when view model is disposed */
    private readonly IDisposable _pageSubscription;

    /// <summary>
    /// Stream of SelectedExtension changes that is passed to every extension view model
    /// CreateAppExtensionVm builds.
    /// </summary>
    private readonly NotifierPropertyObservable<AppExtensionViewModel> _selectedExtensionObservable;
    private readonly AppExtensionViewModel _mainAppExtensionVm;
    private readonly IDisposable _onExtensionVisibilityChangedSubscription;
    private IDisposable _windowSizeChangedSubscription;

    internal IUserSettings<ApplicationUserSettingsData> AppUserSettings { get; }

    public MainViewModel(IServiceProvider services) : base(services)
    {
        /* Get user settings*/
        AppUserSettings = Services.GetUserSettings<ApplicationUserSettingsData>();

        // This must be assigned before GetInitialExtension runs, because that call builds the
        // extension view models and each one receives this observable.
        _selectedExtensionObservable = this
            .AsPropertyChangedObservable()
            .ForProperty<AppExtensionViewModel>(nameof(SelectedExtension));

        // Reading Extensions here builds and caches AllExtensions, so every extension view model
        // exists from this point on.
        _mainAppExtensionVm = GetInitialExtension();

        // Each emitted page goes to ExtensionPage, whose change handler selects the matching
        // extension. On error the initial extension is selected, which navigates to its page.
        _pageSubscription = Navigation
            .Page
            .Subscribe(
                onNext: navPage => ExtensionPage = navPage,
                onError: (e) => SelectedExtension = _mainAppExtensionVm
            );

        /* Initial selection */
        _mainAppExtensionVm.IsSelected = true;

        /* nav pane setting changed */
        this._onExtensionVisibilityChangedSubscription = Services
            .GetRequiredService<IUserSettings<CustomizeMenuUserSettingsData>>()
            .SettingChanged
            .Subscribe(this.OnExtensionVisibilityChanged);

        /* window size changed handler */
        this._windowSizeChangedSubscription = services.App.WindowSizeChanged
            .Subscribe((size) => this.WindowSize = size);

        // A null Value toggles the pane and any other value sets it directly. The change is
        // enqueued on Dispatcher rather than applied inside the handler.
        WeakReferenceMessenger.Default.Register<ToggleNavPaneMessage>(this, (e, msg) => Dispatcher.Enqueue(() => IsNavPaneOpen = msg.Value ?? !IsNavPaneOpen));
    }

    /* Nav pane open state */
    [ObservableProperty]
    public partial bool IsNavPaneOpen { get; set; }

    /* Display mode: compact icon-only, expanded with text */
    [ObservableProperty]
    public partial Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode NavPaneDisplayMode { get; set; }

    /* Compact pane width in dp */
    [ObservableProperty]
    public partial double NavCompactPaneLength { get; set; }

    /// <summary>
    /// Covers standard and footer extensions alike, since it walks AllExtensions.
    /// </summary>
    private void UpdateNavTextVisibility(bool isVisible)
    {
        foreach (var ext in AllExtensions)
        {
            ext.IsNavTextVisible = isVisible;
        }
    }

    /// <summary>
    /// Left mode keeps the pane expanded, so labels show there even when it is closed. For example,
    /// LeftCompact with a closed pane gives false.
    /// </summary>
    private bool ShouldShowNavText() =>
        NavPaneDisplayMode == Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left || IsNavPaneOpen;

    /// <summary>
    /// Example: width 1000 is at least 640 but below 1280, so the result is LeftCompact with a 48
    /// compact width and a closed pane. Width 500 gives LeftMinimal with a zero compact width.
    /// </summary>
    private void ApplyNavLayout(Windows.Foundation.Size size)
    {
        double w = size.Width;
        if (w >= kWideHamburgerThreshold)
        {
            NavCompactPaneLength = 48;
            NavPaneDisplayMode = Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.Left;
            IsNavPaneOpen = true;
        }
        else if (w >= kNarrowHamburgerThreshold)
        {
            NavCompactPaneLength = 48;
            NavPaneDisplayMode = Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftCompact;
            IsNavPaneOpen = false;
        }
        else
        {
            NavCompactPaneLength = 0;
            NavPaneDisplayMode = Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode.LeftMinimal;
            IsNavPaneOpen = false;
        }
        // Called explicitly because OnIsNavPaneOpenChanged fires only when IsNavPaneOpen actually
        // changes, while the display mode may have changed on its own.
        UpdateNavTextVisibility(ShouldShowNavText());
    }

    /* Hamburger button visibility, tracked reactively via WindowSize */
    public bool IsHamburgerVisible => WindowSize.Width < kWideHamburgerThreshold;

    /// <summary>
    /// Setting this runs ApplyNavLayout through OnWindowSizeChanged. The hamburger shows below
    /// 1280, which is exactly when the mode is not Left.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsHamburgerVisible))]
    public partial Windows.Foundation.Size WindowSize { get; set; }

    /// <summary>
    /// Releases the subscriptions and messenger registration made in the constructor, then lets the
    /// base class finish.
    /// </summary>
    protected override void DisposeManaged()
    {
        _onExtensionVisibilityChangedSubscription.Dispose();
        _mainAppExtensionVm.Dispose();
        _pageSubscription.Dispose();
        _selectedExtensionObservable.Dispose();
        Disposable.Dispose(ref _windowSizeChangedSubscription);
        WeakReferenceMessenger.Default.UnregisterAll(this);
        base.DisposeManaged();
    }

    /// <summary>
    /// A driver mismatch takes precedence over an unsupported system configuration.
    /// </summary>
    private IEnumerable<Type> GetExtensionTypes()
    {
        if (Services.App.IsDriverMismatch)
        {
            return AppExtensions.DriverMismatchTypes;
        }
        else if (!Services.App.IsSystemConfigurationSupported)
        {
            return AppExtensions.UnsupportedConfigurationTypes;
        }
        return AppExtensions.Types;
    }

    private IReadOnlyList<AppExtensionViewModel> _allExtensions;
    /// <summary>
    /// One entry per extension of the set that IApp's flags select, standard and footer alike,
    /// created once from the registered extension instances.
    /// </summary>
    internal IReadOnlyList<AppExtensionViewModel> AllExtensions => _allExtensions ??=
        [.. GetExtensionTypes().Select(type => CreateAppExtensionVm((IAppExtension)Services.GetRequiredService(type)))];
    private IReadOnlyList<AppExtensionViewModel> _extensions;
    /// <summary>
    /// Cached after the first read, like FooterExtensions. Both are filtered from the same
    /// AllExtensions instances, so reference comparisons across the lists hold.
    /// </summary>
    public IEnumerable<AppExtensionViewModel> Extensions => _extensions ??= [.. AllExtensions.Where(x => x.AppExtension.ExtensionType == AppExtensionType.Standard)];

    private IReadOnlyList<AppExtensionViewModel> _footerExtensions;
    public IEnumerable<AppExtensionViewModel> FooterExtensions => _footerExtensions ??= [.. AllExtensions.Where(x => x.AppExtension.ExtensionType == AppExtensionType.Footer)];

    /// <summary>
    /// Setting this runs OnExtensionPageChanged and raises a change notification for
    /// IsExtensionPageAvailable.
    /// </summary>
    [ObservableProperty, NotifyPropertyChangedFor(nameof(IsExtensionPageAvailable))]
    public partial INavigationPage ExtensionPage { get; set; }

    public bool IsExtensionPageAvailable => ExtensionPage is not null;

    partial void OnIsNavPaneOpenChanged(bool value)
    {
        UpdateNavTextVisibility(ShouldShowNavText());
    }

    partial void OnWindowSizeChanged(Windows.Foundation.Size value)
    {
        ApplyNavLayout(value);
    }

    /// <summary>
    /// Runs only when the value really changes, so re-selecting the current extension after its own
    /// page arrives does not navigate again.
    /// </summary>
    partial void OnSelectedExtensionChanged(AppExtensionViewModel oldValue, AppExtensionViewModel newValue)
    {
        if (_skipNavigation)
        {
            return;
        }

        if (newValue is null)
        {
            Logger.LogWarning("Invalid app extension vm");
            return;
        }

        // The name is saved before navigation starts.
        AppUserSettings
            .ModifyData(data => data.SelectedExtension = newValue.AppExtension.Name);

        // Clearing the stack makes the extension page the new root. ContinueWith reads the boolean
        // result and, on false, puts the old selection back on the dispatcher.
        Navigation
            .Navigate(newValue.AppExtension.PageType, stackAction: NavigationStackAction.Clear)
            .ContinueWith(navSucceeded =>
            {
                if (navSucceeded.Result)
                {
                    return;
                }

                /* Navigation failed - restore the previous selection */
                Dispatcher.Enqueue(() =>
                {
                    // With the flag set, the reverting assignment neither saves the setting nor
                    // navigates again.
                    _skipNavigation = true;
                    SelectedExtension = oldValue;
                    _skipNavigation = false;
                });
            });
    }

    /// <summary>
    /// A null page leaves the selection unchanged.
    /// </summary>
    partial void OnExtensionPageChanged(INavigationPage value)
    {
        if (value is null)
        {
            return;
        }

        // Standard extensions are matched before footer ones. If no name matches, the selection
        // becomes null, and the selection handler logs that as a warning.
        SelectedExtension =
             Extensions.FirstOrDefault(ext => ext.Name == value.Title) ??
             FooterExtensions.FirstOrDefault(ext => ext.Name == value.Title);
    }

    /// <summary>
    /// Window widths that separate the Left, LeftCompact and LeftMinimal layouts in ApplyNavLayout.
    /// </summary>
    private const double kWideHamburgerThreshold = 1280;
    private const double kNarrowHamburgerThreshold = 640;

    [ObservableProperty]
    public partial AppExtensionViewModel SelectedExtension { get; set; }

    /// <summary>
    /// In both restricted states, First throws if that home extension is not among the standard
    /// extensions.
    /// </summary>
    private AppExtensionViewModel GetInitialExtension()
    {
        if (Services.App.IsDriverMismatch)
        {
            return Extensions.First(x => x.AppExtension == Services.GetRequiredService<HomeExtension>());
        }
        else if (!Services.App.IsSystemConfigurationSupported)
        {
            return Extensions.First(x => x.AppExtension == Services.GetRequiredService<UnsupportedHomeExtension>());
        }
        else
        {
            /* Get user setting extension */
            var setting = AppUserSettings.Data.SelectedExtension;
            // Fallback when no extension carries the saved name, for example on first run or after
            // an extension is removed.
            var userSettingExtension = Extensions.First(x => x.AppExtension == Services.GetRequiredService<HomeExtension>());

            // AllExtensions is searched, so a saved footer extension is restored as well.
            return AllExtensions.FirstOrDefault(x => x.AppExtension.Name == setting) ?? userSettingExtension;
        }
    }

    /// <summary>
    /// Each view model receives this main view model and the shared selection stream.
    /// </summary>
    private AppExtensionViewModel CreateAppExtensionVm(IAppExtension e) => new(Services, e, this, _selectedExtensionObservable);

    // Flag to prevent re-navigation when reverting SelectedExtension on error
    private bool _skipNavigation;

    /// <summary>
    /// Setting names that CustomizeMenuFields does not count as extension settings are ignored.
    /// Otherwise every standard and footer extension recomputes its visibility.
    /// </summary>
    private void OnExtensionVisibilityChanged(string settingName)
    {
        if (!CustomizeMenuFields.IsExtensionSetting(settingName))
            return;
        this.Extensions.ForEach(x => x.RefreshVisibilityState());
        this.FooterExtensions.ForEach(x => x.RefreshVisibilityState());
    }
}
