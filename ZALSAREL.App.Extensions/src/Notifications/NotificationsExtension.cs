/*
 * Keeps the page's badge count in a value subject. It starts from the saved notifications newer
 * than the last-viewed time, rises by one for each notification sent afterwards, and returns to
 * zero when cleared.
 */
using ZALSAREL.Reactive;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Notifications;

/// <summary>
/// The notifications page. Its badge counts the notifications sent since the page was last viewed.
/// </summary>
public class NotificationsExtension : BaseAppExtension<NotificationsExtension, NotificationsPage, NotificationsViewModel>
{
    private readonly ValueSubject<int> _infoBadgeCount;

    public NotificationsExtension(IServiceProvider services)
        : base(services, AppExtensionName.Notifications, CustomizeMenuFields.kIsNotificationsExtensionEnabled)
    {
        var data = services.GetUserSettings<NotificationUserSettingsData>().Data;
        // For example, three saved items, two of them after LastViewed, start the badge at 2.
        _infoBadgeCount = new(data.Items.Count(x => x.Timestamp > data.LastViewed));
        // Each send adds one to the current value.
        services.Notification.Sent.Subscribe(_ => _infoBadgeCount.OnNext(_infoBadgeCount.Value + 1));
    }

    public override bool IsAvailable => true;

    public override IValueObservable<int>? InfoBadgeCount => _infoBadgeCount.AsValueObservable();

    /// <summary>
    /// This only resets the badge; the saved items stay.
    /// </summary>
    public void ClearInfoBadgeCount() => _infoBadgeCount.OnNext(0);
}
