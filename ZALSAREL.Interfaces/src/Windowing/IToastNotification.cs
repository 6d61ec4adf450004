/*
 * Sends a toast with a title, a message, a default action string ("open" if omitted) and up to
 * three optional buttons, and reports invoked actions as strings.
 */
using ZALSAREL.App;
using System;

namespace ZALSAREL.Windowing
{
    public interface IToastNotification
    {
        IObservable<string> ActionInvoked { get; }

        bool Send(string title, string message,
                         string defaultAction = "open",
                         NotificationAction primaryButton = null, 
                         NotificationAction secondaryButton = null, 
                         NotificationAction closeButton = null);
    }
}
