/*
 * Shorthand Wait overloads fill in an infinite timeout or CancellationToken.None and forward to
 * the event's two-argument Wait.
 */
using System;
using System.Threading;

namespace ZALSAREL.Threading;

public static class NotificationEventExtensions
{
    /// <summary>
    /// The bool result comes straight from that two-argument Wait.
    /// </summary>
    public static bool Wait(this INotificationEvent _)
        => _.Wait(Timeout.InfiniteTimeSpan, CancellationToken.None);

    public static bool Wait(this INotificationEvent _, TimeSpan timeout)
        => _.Wait(timeout, CancellationToken.None);

    public static bool Wait(this INotificationEvent _, CancellationToken cancellationToken)
        => _.Wait(Timeout.InfiniteTimeSpan, cancellationToken);
}
