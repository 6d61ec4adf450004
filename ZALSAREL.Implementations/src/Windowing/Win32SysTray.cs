/*
 * Manages one notification-area icon on a native window wrapper and republishes the window's tray
 * messages as an observable. Show adds the icon and Hide removes it; _showRequested records which
 * state the caller wants, so a taskbar restart or the delayed retry re-adds the icon only while it
 * should be shown. Each click message has its anchor stored and is translated to a
 * SysTrayNotification before it is published. DisposeManaged ends all subscriptions and completes
 * the stream.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using ZALSAREL.Wrappers.Win32;

namespace ZALSAREL.Windowing;

public class Win32SysTray : Disposable, ISysTray
{
    internal Window Wrapper { get; }

    public IObservable<SysTrayNotification> Notification => _notification.AsObservable();

    public int AnchorX { get; private set; }
    public int AnchorY { get; private set; }

    /// <summary>
    /// Null means no icon is currently added; Show skips adding while it holds a value.
    /// </summary>
    private uint? _id;
    private readonly Subject<SysTrayNotification> _notification = new();
    private string _tooltip;

    private bool _showRequested;
    private IDisposable? _notificationSubscription;
    private IDisposable? _taskbarCreatedSubscription;
    private IDisposable? _retrySubscription;

    [DllImport("user32.dll", EntryPoint = "RegisterWindowMessage", CharSet = CharSet.Unicode, SetLastError = true)]
    private static extern uint RegisterWindowMessage(string lpString);

    /// <summary>
    /// Registered once per process; Windows broadcasts this message when the taskbar is recreated,
    /// for example after Explorer restarts.
    /// </summary>
    private static readonly uint _taskbarCreatedMessage = RegisterWindowMessage("TaskbarCreated");

    public Win32SysTray(Window wrapper, string tooltip)
    {
        Wrapper = wrapper;
        _tooltip = tooltip;

        _notificationSubscription = Observable
            .FromEventPattern<WindowSysTrayNotificationHandler, WindowSysTrayNotificationEventArgs>(
                h => wrapper.SysTrayNotification += h,
                h => wrapper.SysTrayNotification -= h)
            .Subscribe(
            e => {
                // Stored before OnNext so subscribers can read the anchor of the click they are
                // handling.
                AnchorX = e.EventArgs.AnchorX;
                AnchorY = e.EventArgs.AnchorY;
                // Unlisted messages are still published, as None.
                _notification.OnNext(e.EventArgs.Message switch {
                                         SysTrayMessage.LeftClick => SysTrayNotification.LeftClick,
                                         SysTrayMessage.RightClick => SysTrayNotification.RightClick,
                                         SysTrayMessage.LeftDoubleClick => SysTrayNotification.LeftDoubleClick,
                                         SysTrayMessage.RightDoubleClick => SysTrayNotification.RightDoubleClick,
                                         _ => SysTrayNotification.None
                                     });
            });

        _taskbarCreatedSubscription = Observable
            .FromEventPattern<WindowMessageHandler, WindowMessageEventArgs>(
                h => wrapper.Message += h,
                h => wrapper.Message -= h)
            .Where(e => (uint)e.EventArgs.Message == _taskbarCreatedMessage)
            .Subscribe(_ => OnTaskbarCreated());
    }

    private void OnTaskbarCreated() {
        if(!_showRequested)
            return;

        // The old icon went away with the old taskbar, so the id is dropped to let Show add a
        // fresh one.
        _id = null;
        Show();
    }

    protected override void DisposeManaged()
    {
        Dispose(ref _notificationSubscription);
        Dispose(ref _taskbarCreatedSubscription);
        Dispose(ref _retrySubscription);
        // Subscribers are completed before the subject is disposed.
        _notification.OnCompleted();
        _notification.Dispose();
        base.DisposeManaged();
    }

    public void Show() {
        _showRequested = true;

        if (_id.HasValue) return;

        _id = Wrapper.AddSysTray(_tooltip);
        ScheduleRetry();
    }

    public void Hide() {
        _showRequested = false;

        // Cancels any pending retry together with clearing the request flag.
        Dispose(ref _retrySubscription);

        if (!_id.HasValue) return;

        Wrapper.RemoveSysTray(_id.Value);
        _id = null;
    }

    private void ScheduleRetry()
    {
        Dispose(ref _retrySubscription);

        // One-shot: five seconds after Show, the icon is removed and added once more, but only if
        // it is still wanted and present.
        _retrySubscription = Observable
            .Timer(TimeSpan.FromSeconds(5))
            .Subscribe(_ => {
                if (!_showRequested) return;
                if (!_id.HasValue)     return;

                Wrapper.RemoveSysTray(_id.Value);
                _id = null;
                _id = Wrapper.AddSysTray(_tooltip);
            });
    }
}
