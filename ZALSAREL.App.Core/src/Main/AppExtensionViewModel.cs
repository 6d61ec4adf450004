using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using ZALSAREL.App.Extensions;
using Windows.Foundation;

namespace ZALSAREL.App.Main;

internal sealed partial class AppExtensionViewModel : BaseViewModel
{
    private readonly IDisposable _selectedExtensionSubscription;
    private IDisposable? _infoBadgeCountSubscription;

    public AppExtensionViewModel(IServiceProvider services,
                                 IAppExtension appExtension,
                                 MainViewModel mainViewModel,
                                 IObservable<AppExtensionViewModel?> selectedExtensionObservable)
    {
        AppExtension = appExtension;
        Resources = services.Resources;
        // This is a snapshot. Later changes appear only when RefreshVisibilityState is called.
        IsVisible = appExtension.IsVisible();
        // A missing badge source counts as 0. The badge shows only for counts above 0.
        InfoBadgeCount = appExtension.InfoBadgeCount?.Value ?? 0;
        _mainViewModel = mainViewModel;
        // Emits on the source's thread, not the dispatcher. Every item compares itself, so at most
        // one instance becomes selected per emitted value, and null clears all of them.
        _selectedExtensionSubscription = selectedExtensionObservable.Subscribe(x => IsSelected = x == this);
        // Stays null when the extension has no badge source. In that case the count stays 0 and
        // the badge hidden. Updates are queued onto the dispatcher so bindings change on the UI
        // thread.
        _infoBadgeCountSubscription = AppExtension.InfoBadgeCount?.Subscribe(x => services.Dispatcher.Enqueue(() => InfoBadgeCount = x));
        _windowSizeChangedSubscriptionDisposable = services.App.WindowSizeChanged.Subscribe(size => services.Dispatcher.Enqueue(() => WindowSize = size));
        // Read after subscribing, so a size change between the two steps still arrives as a queued
        // update instead of being lost.
        WindowSize = services.App.WindowSizeChanged.Value;
    }

    /// <summary>
    /// The original <see cref="IAppExtension"/> instance.
    /// </summary>
    public IAppExtension AppExtension { get; init; }

    /// <summary>
    /// Gets or sets the size of the window.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    public partial Size WindowSize { get; set; }

    /// <summary>
    /// Gets or sets a boolean value indicating whether node text is visible.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    public partial bool IsNavTextVisible { get; set; } = true;

    /// <summary>
    /// The page type of the extension.
    /// </summary>
    public string PageType => $"{AppExtension.Name}";

    /// <summary>
    /// The name of the extension.
    /// </summary>
    public string? Name => AppExtension.LocalizedName;

    /// <summary>
    /// The path data of the icon.
    /// </summary>
    public string? IconPathData => AppExtension.IconPathData;

    /// <summary>
    /// Gets or sets a boolean indicating whether the node is selected.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IconState))]
    public partial bool IsSelected { get; set; }

    /// <summary>
    /// Gets or sets a boolean indicating whether the pointer is over the node.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IconState))]
    public partial bool IsPointerOver { get; set; }

    /// <summary>
    /// Gets the icon state based on whether the node is selected or hovered.
    /// </summary>
    public NavigationIconState IconState => this switch
                                            {
                                                { IsSelected: true } => NavigationIconState.Selected,
                                                { IsPointerOver: true } => NavigationIconState.PointerOver,
                                                _ => NavigationIconState.Normal
                                            };


    /// <summary>
    /// Gets or sets a boolean indicating the visibility of the extension.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    public partial bool IsVisible { get; set; }

    /// <summary>
    /// Gets or sets the number of informational notifications for the extension.
    /// </summary>
    [SuppressMessage("ReSharper", "ExcludeFromCodeCoverage")]
    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsInfoBadgeVisible))]
    public partial int InfoBadgeCount { get; set; }

    /// <summary>
    /// Gets a boolean indicating whether the badge requiring attention should be visible.
    /// </summary>
    public bool IsInfoBadgeVisible => InfoBadgeCount > 0;

    /// <summary>
    /// The resources provider.
    /// </summary>
    private readonly IResources Resources;

    /// <summary>
    /// The parent <see cref="MainViewModel"/> instance.
    /// </summary>
    private readonly MainViewModel _mainViewModel;

    /// <summary>
    /// Updates the IsVisible property.
    /// </summary>
    public void RefreshVisibilityState()
    {
        IsVisible = AppExtension.IsVisible();
    }
    /// <inheritdoc/>
    protected override void DisposeManaged()
    {
        // The two nullable subscriptions go through the ref overload, because the badge
        // subscription may never have been created.
        Disposable.Dispose(ref _infoBadgeCountSubscription);
        _selectedExtensionSubscription.Dispose();
        Disposable.Dispose(ref _windowSizeChangedSubscriptionDisposable);
        base.DisposeManaged();
    }

    private IDisposable? _windowSizeChangedSubscriptionDisposable;

    /// <summary>
    /// Called when the <see cref="IsSelected"/> property changes.
    /// </summary>
    /// <param name="value">The new property value.</param>
    partial void OnIsSelectedChanged(bool value)
    {
        if (!value)
        {
            return;
        }

        // Only a transition to true is pushed to the parent. Deselection arrives through the
        // selection observable, so this never clears the parent's selection.
        _mainViewModel.SelectedExtension = this;
    }
}
