/*
 * Record of a sent or removed notification, as published by the INotification Sent and Removed
 * streams.
 */
using System;

namespace ZALSAREL.App;

public record NotificationEntry(
    DateTimeOffset Timestamp,
    NotificationType Type,
    NotificationCategory Category,
    string Message);
