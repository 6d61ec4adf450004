using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using CommunityToolkit.Mvvm.ComponentModel;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using ZALSAREL.Threading;

namespace ZALSAREL.App.Overlay.Notification;
// For each toast message, one NotificationItemViewModel is created which
// manages the lifespan of a specific notification and exposes properties to
// be bound in the view.
//
// Each notification gets its own timer to dismiss it, which allows the
// duration of each notification to be different.

public sealed partial class NotificationMainViewModel : BaseViewModel, IWindowManagerViewModel
{
    internal readonly ILogger<NotificationMainViewModel> Logger;

    private IUserSettings<ToastNotificationsUserSettingsData> _toastSettings;
    private readonly CompositeDisposable _disposables = [];

    public IObservable<object> ResizeRequested { get; } = Observable.Empty<object>();

    public ObservableCollection<NotificationItemViewModel> Notifications { get; } = [];

    public NotificationMainViewModel(IServiceProvider services)
    {
        Services = services;
        Logger = Services.GetLogger<NotificationMainViewModel>();
        // The subscription is held in _disposables so it ends when this view model is disposed;
        // settings messages after that are not handled.
        ToastSettings.SettingChanged.Subscribe(OnToastSettingChanged).DisposeWith(_disposables);
        Logger.LogDebug("Created");
    }

    internal IServiceProvider Services { get; }

    internal IDispatcher Dispatcher => Services.Dispatcher;

    public IUserSettings<ToastNotificationsUserSettingsData> ToastSettings => _toastSettings ??=
            Services.GetUserSettings<ToastNotificationsUserSettingsData>();

    private ToastNotificationsUserSettingsData ToastSettingsData => ToastSettings.Data;

    [ObservableProperty]
    public partial double DpiScale { get; set; } = 1;

    // Called when the user settings change, but only
    // calls the corresponding handler when the setting to change matches the name
    private void OnToastSettingChanged(string settingToChange)
    {
        // Settings can change on any thread, while Notifications is bound to the view, so both the
        // check and the add run on the dispatcher thread.
        Dispatcher.Enqueue(() =>
        {
            // Only a change to Message shows a toast; every other setting change is ignored here.
            if (settingToChange == nameof(ToastSettingsData.Message))
            {
                OnToastMessage(ToastSettingsData.Message);
            }
        });
    }

    // This is where we actually display the notification
    private void OnToastMessage(ToastMessage message)
    {
        if (message == null)
        {
            return;
        }

        // check for duplicate message, don't show if we already have the message in queue
        if (Notifications.Any(n => n.ToastMessage.Guid == message.Guid))
        {
            Logger.LogDebug($"Duplicate toast message received, ignoring. Guid: {message.Guid}");
            return;
        }

        var timer = Dispatcher.CreateTimer();

        timer.Interval = message.Duration;
        // One tick per toast: the tick removes the item, so a repeating timer would fire for an
        // item already gone.
        timer.IsRepeating = false;

        var item = new NotificationItemViewModel(message, timer);

        // The tick subscription also lives in _disposables, so it outlives the item and is
        // released only when this view model is disposed.
        timer.Tick.Subscribe((_) =>
        {
            Notifications.Remove(item);
            item.Dispose();
        }).DisposeWith(_disposables);

        // Adding before Start ensures the item is in the list when the first tick arrives, so
        // Remove finds it.
        Notifications.Add(item);
        timer.Start();
    }

    protected override void DisposeManaged()
    {
        // Subscriptions end first so no tick can remove items while the remaining ones are
        // disposed and cleared.
        _disposables.Dispose();
        Notifications.ForEach(x => x.Dispose());
        Notifications.Clear();
        base.DisposeManaged();
    }
}

public sealed class NotificationItemViewModel : BaseViewModel
{
    private readonly ToastMessage toastMessage;
    private readonly IDispatcherTimer timer;

    public NotificationItemViewModel(ToastMessage toastMessage, IDispatcherTimer timer)
    {
        this.toastMessage = toastMessage;
        this.timer = timer;
    }

    public ToastMessage ToastMessage => toastMessage;
    public string Logo => "ms-appx:///PelveRio.App.Resources/Images/Icons/icon_32/icon_32_igs.svg";

    protected override void DisposeManaged()
    {
        // Stopping the timer keeps a pending tick from removing an item that was already disposed.
        timer.Stop();
        base.DisposeManaged();
    }
}
