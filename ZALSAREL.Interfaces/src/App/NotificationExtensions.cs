/*
 * Shorthand overloads for INotification.Send that build a NotificationOptions from a category, and
 * optionally a type and a duplicate behavior. Every other option keeps its NotificationOptions
 * default.
 */
namespace ZALSAREL.App;

public static class NotificationExtensions
{
    /// <summary>
    /// With no behavior argument, DuplicateBehavior stays at its default, IgnoreNew, which is the
    /// first enum member.
    /// </summary>
    public static void Send(this INotification notification, NotificationCategory category) =>
        notification.Send(new NotificationOptions { Category = category });
    public static void Send(this INotification notification, NotificationType type, NotificationCategory category) =>
        notification.Send(new NotificationOptions { Type = type, Category = category });

    public static void Send(this INotification notification, NotificationCategory category, DuplicateBehavior behavior) =>
        notification.Send(new NotificationOptions { Category = category, DuplicateBehavior = behavior });

    public static void Send(this INotification notification, NotificationType type, NotificationCategory category, DuplicateBehavior behavior) =>
        notification.Send(new NotificationOptions { Type = type, Category = category, DuplicateBehavior = behavior });
}
