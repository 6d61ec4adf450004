/*
 * Events keyed by NotificationEventType, each exposing a set flag, a WaitHandle and a timed,
 * cancellable wait; a manager returns the event for a given type.
 */
using System;
using System.Threading;

namespace ZALSAREL.Threading;

public interface INotificationEvent
{
    NotificationEventType EventType { get; }
    bool IsSet { get; }
    WaitHandle WaitHandle { get; }
    bool Wait(TimeSpan timeout, CancellationToken cancellationToken);
}

public interface INotificationEventManager
{
    INotificationEvent GetNotificationEvent(NotificationEventType eventType);
}

public enum NotificationEventType
{
    InstallerExecuting,
    InstallerUIExecuting
}
