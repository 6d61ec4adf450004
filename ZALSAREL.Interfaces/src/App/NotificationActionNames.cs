/*
 * Action name strings for notification actions; kOpenApp is the NotificationOptions default
 * action.
 */
namespace ZALSAREL.App;

public static class NotificationActionNames
{
    public const string kOpenApp = "open";
    public const string kOpenNotificationsPage = "openNotificationsPage";
}
