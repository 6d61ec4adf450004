/*
 * Shows the notification entries stored in user settings as a list of item view models, kept in
 * the order of the selected sort option. Entering the page subscribes to newly sent notifications
 * and to item removals, and updates the list in place where the sort allows or rebuilds it
 * otherwise. Leaving the page records the view time and drops those subscriptions. Rebuilds run on
 * the thread pool and add items in chunks through the dispatcher. A flag event lets one rebuild
 * run at a time, and a request made during it is replayed once it ends.
 */
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;
using ZALSAREL.App.Navigation;

namespace ZALSAREL.App.Extensions.Notifications;

public sealed partial class NotificationsViewModel : NavigationViewModel<NotificationsViewModel>
{
    /// <summary>
    /// Items handed to the dispatcher per batch during a rebuild; with 25 stored entries the list
    /// fills in three batches of 10, 10 and 5.
    /// </summary>
    private const int kItemsChunkSize = 10;

    /// <summary>
    /// Pause after each batch, so 25 entries take three pauses of 50 ms, giving the UI time to
    /// render between batches.
    /// </summary>
    private static readonly TimeSpan kItemsUpdateDelay = TimeSpan.FromMilliseconds(50);

    private readonly NotificationVmContext _context;

    /// <summary>
    /// Enum values in declaration order; the combo box index selects from this list, so it must
    /// stay in the same order as SortOptions, which is built from the same Enum.GetValues call.
    /// </summary>
    private readonly List<NotificationSortOption> _enumSortOptions = [.. Enum.GetValues<NotificationSortOption>()];
    /// <summary>
    /// Holds the subscriptions made in OnNavigatedTo; it is disposed both on navigating away and on
    /// dispose.
    /// </summary>
    private readonly CompositeDisposable _disposables = [];
    /// <summary>
    /// Set while a rebuild runs and reset when it finishes; it is only tested with Wait(0), as a
    /// flag visible across threads, never waited on.
    /// </summary>
    private readonly ManualResetEventSlim _repopulatingEvent = new(false);
    /// <summary>
    /// Set when a rebuild is asked for during a running one; read and cleared on the dispatcher
    /// after the running rebuild ends.
    /// </summary>
    private bool _isRepopulateRequested;
    private readonly ObservableCollection<NotificationItemViewModel> _items = [];

    private IUserSettings<NotificationUserSettingsData>? _userSettings;

    private List<string>? _sortOptions;

#pragma warning disable CS8618 // Non-nullable field must contain a value when exiting constructor. Consider adding the 'required' modifier or declaring as nullable.
    public NotificationsViewModel(IServiceProvider services) : base(services)
    {
        Extension = services.GetRequiredService<NotificationsExtension>();
        _context = new NotificationVmContext(services);

        // Restores the saved sort through the index, whose change handler maps it to
        // SelectedSortOption; any rebuild this triggers returns early because the page is not
        // loaded yet.
        SelectedSortOptionIndex = (int)UserSettings.Data.SortOption;

        UserSettings.SaveChanges();

        Logger.LogDebug("Created");
    }

    protected override void DisposeManaged()
    {
        FreeResources();
        base.DisposeManaged();
    }

    public override void OnNavigatedTo()
    {
        base.OnNavigatedTo();

        UserSettings.ModifyData(x => x.LastViewed = DateTimeOffset.Now);

        Extension?.ClearInfoBadgeCount();

        // The callback's thread is not fixed, so every list change is queued to the dispatcher.
        Services.Notification.Sent
            .Subscribe(x =>
            {
                Dispatcher.Enqueue(() =>
                {
                    Extension?.ClearInfoBadgeCount();

                    // The stored entry is matched to the sent notification by timestamp.
                    var newEntry = UserSettings.Data.Items.FirstOrDefault(d => d.Timestamp == x.Timestamp);
                    if (newEntry is null)
                    {
                        RepopulateItems(); // Inconsistency with settings file, simply reload
                        return;
                    }

                    // Only the two time sorts can place a new entry without re-sorting: it goes
                    // first for MostRecent and last for LeastRecent, while Category needs a
                    // rebuild to put it inside its group.
                    switch (SelectedSortOption)
                    {
                        case NotificationSortOption.MostRecent:
                            _items.Insert(0, new NotificationItemViewModel(_context, newEntry));
                            NotificationsCount = Items.Count;
                            IsNotificationsListEmpty = Items.EmptyOrNull();
                            break;
                        case NotificationSortOption.LeastRecent:
                            _items.Add(new NotificationItemViewModel(_context, newEntry));
                            NotificationsCount = Items.Count;
                            IsNotificationsListEmpty = Items.EmptyOrNull();
                            break;
                        default:
                            RepopulateItems();
                            break;
                    }

                    // The page is open, so the view time moves forward to cover the entry just
                    // shown.
                    UserSettings.ModifyData(item => item.LastViewed = DateTimeOffset.Now);
                });
            })
            .DisposeWith(_disposables);

        // Item view models report their own removal through the shared context; the item is
        // removed by reference, then the count and empty flag are refreshed.
        _context.ItemRemoved
            .Subscribe(x =>
            {
                Dispatcher.Enqueue(() =>
                {
                    _items.Remove(x);
                    IsNotificationsListEmpty = Items.EmptyOrNull();
                    NotificationsCount = Items.Count;
                });
            })
            .DisposeWith(_disposables);
    }

    public override void OnPageLoaded()
    {
        base.OnPageLoaded();

        // Rebuilds here rather than on navigation, because RepopulateItems does nothing until
        // IsPageLoaded is true.
        RepopulateItems();
        IsNotificationsListEmpty = Items.EmptyOrNull();
    }

    public override Task<bool> OnNavigatingFrom(Type nextPage)
    {
        UserSettings.ModifyData(x => x.LastViewed = DateTimeOffset.Now);

        FreeResources();
        return base.OnNavigatingFrom(nextPage);
    }

    private void FreeResources()
    {
        _disposables.Dispose();
    }

    internal NotificationsExtension Extension { get; }

    /// <summary>
    /// Resolved on first access and cached; `new` hides the base member of the same name.
    /// </summary>
    internal new IUserSettings<NotificationUserSettingsData> UserSettings => _userSettings ??= Services.GetUserSettings<NotificationUserSettingsData>();

    public ReadOnlyCollection<string> SortOptions
    {
        get
        {
            // The translated strings are built once; each call returns a fresh read-only copy of
            // them.
            var l = _sortOptions ??= CreateItems();
            List<string> concat = [.. l];
            return concat.AsReadOnly();
        }
    }

    [ObservableProperty]
    public partial NotificationSortOption SelectedSortOption { get; set; }

    [ObservableProperty]
    public partial int SelectedSortOptionIndex { get; set; }

    [ObservableProperty]
    public partial bool IsRepopulated { get; set; }

    [ObservableProperty]
    public partial bool IsNotificationsListEmpty { get; set; }

    /// <summary>
    /// Wraps the same backing list on each call, so bindings see every change made to _items.
    /// </summary>
    public ReadOnlyObservableCollection<NotificationItemViewModel> Items => new(_items);

    /// <summary>
    /// For Category, entries are grouped by category without subcategory, groups ordered by key,
    /// newest first within each: A(X, t1), B(Y, t3), C(X, t2) gives C, A, B.
    /// </summary>
    private void RepopulateItems()
    {
        if (!IsPageLoaded)
        {
            return;
        }

        if (_repopulatingEvent.Wait(0))
        {
            // A reload asked for while one runs (a new sort option or item) is done when it ends.
            _isRepopulateRequested = true;
            return;
        }

        _repopulatingEvent.Set();

        // The clear is queued before any chunk is queued.
        Dispatcher.Enqueue(() =>
        {
            IsRepopulated = false;
            _items.Clear();
        });

        Dispatcher.RunInThreadPool(async () =>
        {
            // The query is lazy: item view models are created on the thread pool as ForEachAsync
            // pulls each chunk.
            IEnumerable<NotificationItemViewModel>? itemsEnumerable = SelectedSortOption switch
            {
                NotificationSortOption.MostRecent => UserSettings.Data.Items.OrderByDescending(x => x.Timestamp).Select(x => new NotificationItemViewModel(_context, x)),
                NotificationSortOption.LeastRecent => UserSettings.Data.Items.OrderBy(x => x.Timestamp).Select(x => new NotificationItemViewModel(_context, x)),
                NotificationSortOption.Category => UserSettings.Data.Items.GroupBy(x => x.Category.WithoutSubCategory()).OrderBy(g => g.Key).SelectMany(g => g.OrderByDescending(x => x.Timestamp).Select(x => new NotificationItemViewModel(_context, x))),
                _ => null
            };

            if (itemsEnumerable is null)
            {
                Logger.BuildLog("Unsupported sort option")
                    .WithParameter("sortOption", SelectedSortOption)
                    .LogError();

                // An unknown sort option is logged and yields an empty list instead of failing.
                itemsEnumerable = [];
            }

            await itemsEnumerable
                .Chunk(kItemsChunkSize)
                .ForEachAsync(async chunk =>
                {
                    Dispatcher.Enqueue(() =>
                    {
                        _items.AddRange(chunk);
                        NotificationsCount = Items.Count;
                        IsNotificationsListEmpty = Items.EmptyOrNull();
                    });

                    await Task.Delay(kItemsUpdateDelay);
                });

            IsRepopulated = true;
            // The flag is reset before the pending check is queued, so a rebuild started from that
            // check runs at once instead of being deferred again.
            _repopulatingEvent.Reset();
            Dispatcher.Enqueue(() =>
            {
                if (_isRepopulateRequested)
                {
                    _isRepopulateRequested = false;
                    RepopulateItems();
                }
            });
        });
    }

    [RelayCommand]
    public async Task ClearNotifications()
    {
        const DialogResult primaryButtonResult = DialogResult.Primary;

        var dialogResult = await Dialog.ShowConfirmAsync(new DialogArgs
        {
            TitleResourceId = TranslationIds.Notifications_ButtonsMenu_ClearNotifications_Label,
            ContentResourceId = TranslationIds.Notifications_ClearNotificationsConfirm_Text,
            CloseButtonTextResourceId = TranslationIds.General_Cancel_Text,
            PrimaryButtonTextResourceId = TranslationIds.Notifications_ButtonsMenu_ClearNotifications_Label
        });

        // Anything but the primary button, including cancel, leaves the notifications untouched.
        if (dialogResult is not primaryButtonResult)
        {
            return;
        }

        _items.Clear();
        IsNotificationsListEmpty = Items.EmptyOrNull();
        // The stored entries are cleared too, so a later rebuild shows nothing.
        UserSettings.ModifyData(x => x.Items.Clear());
        NotificationsCount = _items.Count;
    }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HeaderNotifsCount))]
    public partial int NotificationsCount { get; set; }

    /// <summary>
    /// Three notifications give "(3)"; zero gives an empty string, so the header shows no count.
    /// </summary>
    public string HeaderNotifsCount => NotificationsCount > 0 ? $"({NotificationsCount})" : string.Empty;

    public string ClearNotificationsButton => Resources.GetString(TranslationIds.Notifications_ButtonsMenu_ClearNotifications_Label);

    /// <summary>
    /// The sort label is formatted with the translated notifications word as its argument.
    /// </summary>
    public string SortNotificationComboBox => Resources.GetString(TranslationIds.Notifications_Sort_Text, Resources.GetString(TranslationIds.Notifications_Text));

    /// <summary>
    /// Rebuilds the list, then saves the choice and records a telemetry event with the option's
    /// name.
    /// </summary>
    partial void OnSelectedSortOptionChanged(NotificationSortOption value)
    {
        RepopulateItems();

        UserSettings.ModifyData(x => x.SortOption = value);

        Telemetry.Write(TelemetryEvent.Notification_Sort, TelemetryStatus.Modified, $"{value}");
    }

    partial void OnSelectedSortOptionIndexChanged(int value)
    {
        // An emptied list selects nothing (-1): the last sort stays.
        if (value >= 0)
        {
            SelectedSortOption = _enumSortOptions[value];
        }
    }

    private IEnumerable<string> EnumerateResourceItems()
    {
        // Resource keys are built from each option's name, in enum order, so each combo index
        // matches the entry at the same index in _enumSortOptions.
        return Enum.GetValues<NotificationSortOption>()
            .Select(option => Resources.GetString($"Notifications/FilterItems/{option}/Text".AsTranslationId()));
    }

    private List<string> CreateItems()
    {
        return [.. EnumerateResourceItems()];
    }
}
