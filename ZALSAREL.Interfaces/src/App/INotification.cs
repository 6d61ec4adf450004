using System;

namespace ZALSAREL.App;

public interface INotification
{
    /// <summary>
    /// Emits the action string when a user invokes a notification action.
    /// </summary>
    IObservable<string> ActionInvoked { get; }
    IObservable<NotificationEntry> Sent { get; }
    IObservable<NotificationEntry> Removed { get; }

    /// <summary>
    /// Sends a notification based on the <see cref="NotificationOptions"/>.
    /// Does not send if <see cref="NotificationOptions.Category"/> is set to mute.
    /// Does not send if <see cref="NotificationOptions.Category"/> already exists in the active list
    /// and <see cref="NotificationOptions.DuplicateBehavior"/> is set to ignore new.
    /// Replaces if <see cref="NotificationOptions.Category"/> already exists in the active list
    /// and <see cref="NotificationOptions.DuplicateBehavior"/> is set to replace.
    /// </summary>
    /// <param name="options">Options that describe the notification.</param>
    void Send(NotificationOptions options);

    void RemoveNotification(NotificationCategory category, string? extraInfo= null);
    
    /// <summary>
    /// Removes every "action=" occurrence from the arguments, for example "action=open" gives
    /// "open".
    /// </summary>
    static string GetAction(string args) => args.Replace("action=", "");
}
