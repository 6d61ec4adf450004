namespace ZALSAREL.App;

/// <summary>
/// The "Content" of the notification is the name popup on the toast notification.
/// The "ActionName" is the value read by the action handler for this notification.
/// E.g.
/// the user sees "Open App", the action handler detects "open"
/// </summary>
/// <param name="Content"></param>
/// <param name="ActionName"></param>
[System.Serializable]
public record NotificationAction(string Content, string ActionName);
