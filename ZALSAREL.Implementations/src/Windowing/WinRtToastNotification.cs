/*
 * Builds toast XML from a title, a message and optional buttons, and shows it under the app's
 * name. Any activation of a toast is reported on ActionInvoked as its "action=name" arguments
 * string. Send returns false when showing fails instead of throwing.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Security;
using Windows.Data.Xml.Dom;
using Windows.UI.Notifications;
using ZALSAREL.App;

namespace ZALSAREL.Windowing;

/// <summary>
/// Windows toast notifications for the app: a title, a message, up to three buttons; the action of
/// whatever the user clicks comes back as "action=name".
/// </summary>
public class WinRtToastNotification : IToastNotification
{
    private readonly Subject<string> _actionInvoked = new();

    public IObservable<string> ActionInvoked => _actionInvoked.AsObservable();

    public bool Send(string title, string message, string defaultAction = "open",
                     NotificationAction primaryButton = null,
                     NotificationAction secondaryButton = null,
                     NotificationAction closeButton = null)
    {
        var xml = new XmlDocument();
        xml.LoadXml(BuildXml(title, message, defaultAction, primaryButton, secondaryButton, closeButton));
        var toast = new ToastNotification(xml);
        // Each toast gets its own handler, and all of them feed the one shared subject. Only
        // ToastActivatedEventArgs carry the arguments, so any other activation is ignored.
        toast.Activated += (_, args) =>
        {
            if (args is ToastActivatedEventArgs activated)
            {
                _actionInvoked.OnNext(activated.Arguments);
            }
        };
        try
        {
            ToastNotificationManager.CreateToastNotifier(AppInformation.kAppName).Show(toast);
            return true;
        }
        catch (Exception e) when (e is UnauthorizedAccessException or ArgumentException or System.Runtime.InteropServices.COMException)
        {
            // Only these three exception types are swallowed; any other exception propagates.
            return false;
        }
    }

    internal static string BuildXml(string title, string message, string defaultAction,
                                    NotificationAction? primaryButton, NotificationAction? secondaryButton, NotificationAction? closeButton)
    {
        // A null button yields "". For example, Content "Yes" with ActionName "accept" gives
        // <action content="Yes" arguments="action=accept"/>. Escape is needed because both strings
        // are put inside XML attributes.
        static string Action(NotificationAction? button, string? activationType = null)
            => button is null ? "" : $"<action content=\"{SecurityElement.Escape(button.Content)}\" arguments=\"action={SecurityElement.Escape(button.ActionName)}\"{(activationType is null ? "" : $" activationType=\"{activationType}\"")}/>";
        // Only the close button gets activationType "system", leaving its handling to Windows.
        var actions = Action(primaryButton) + Action(secondaryButton) + Action(closeButton, "system");
        // With all three buttons null, actions is empty and the <actions> element is left out
        // entirely.
        return $"<toast launch=\"action={SecurityElement.Escape(defaultAction)}\"><visual><binding template=\"ToastGeneric\">" +
               $"<text>{SecurityElement.Escape(title)}</text><text>{SecurityElement.Escape(message)}</text></binding></visual>" +
               (actions.Length > 0 ? $"<actions>{actions}</actions>" : "") + "</toast>";
    }
}
