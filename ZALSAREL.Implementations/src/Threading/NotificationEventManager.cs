/*
 * Hands out one cached wait-handle wrapper per notification type, creating it on first request
 * under a lock and disposing every cached handle at shutdown. Each wrapper owns a manual-reset
 * event with a fixed name per type and offers non-blocking, timed and cancellable waits on it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ZALSAREL;

namespace ZALSAREL.Threading;

public class NotificationEventManager : IShutdown, INotificationEventManager
{
    private readonly Lock _lock = new();
    private readonly Dictionary<NotificationEventType, NotificationEvent> _events = new();

    public INotificationEvent GetNotificationEvent(NotificationEventType eventType)
    {
        using Lock.Scope scope = _lock.EnterScope();
        // Caught creation failures return null without caching, so a later call tries again;
        // NotSupportedException for an unmapped type is not caught and propagates.
        if (!_events.TryGetValue(eventType, out NotificationEvent e) || e == null)
        {
            try
            {
                e = new NotificationEvent(eventType);
                _events[eventType] = e;
            }
            catch (Exception ex) when (
                ex is UnauthorizedAccessException or
                ArgumentException or
                WaitHandleCannotBeOpenedException)
            {
                // Process doesn't have right access priveledges to access the event
                return null;
            }
        }

        return e;
    }

    public void RunShutdown()
    {
        using Lock.Scope scope = _lock.EnterScope();
        // Entries are disposed and removed together under the lock, so a later
        // GetNotificationEvent call creates a fresh handle.
        _events.ForEach(evt => evt.Value.Dispose());
        _events.Clear();
    }

    private class NotificationEvent(NotificationEventType eventType) : Disposable, INotificationEvent
    {
        private readonly EventWaitHandle _handle = CreateHandle(eventType);

        public NotificationEventType EventType { get; } = eventType;

        public bool IsSet => _handle.WaitOne(0);

        public WaitHandle WaitHandle => _handle;

        public bool Wait(TimeSpan timeout, CancellationToken cancellationToken)
        {
            // WaitAny returns 0 only when the event handle is signaled, and the lowest index if
            // both are, so cancellation and timeout both return false rather than throwing.
            return cancellationToken.CanBeCanceled
                ? WaitHandle.WaitAny(new[] { _handle, cancellationToken.WaitHandle }, timeout) == 0
                : _handle.WaitOne(timeout);
        }

        private static EventWaitHandle CreateHandle(NotificationEventType eventType)
        {
            string name = eventType switch
            {
                NotificationEventType.InstallerExecuting => "Global\\IntelGfxInstallerExecuting",
                NotificationEventType.InstallerUIExecuting => "Global\\IntelGfxInstallerExecutingUI",
                _ => throw new NotSupportedException()
            };

            return EventExtensions.CreateAdminWriteOnly(name, false, EventResetMode.ManualReset);
        }
    }
}
