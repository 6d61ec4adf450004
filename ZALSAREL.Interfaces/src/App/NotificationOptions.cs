/*
 * Settings passed to INotification.Send. Only Category must be set; the others fall back to the
 * App type, IgnoreNew, empty extra text placed in the description, and the open-app default
 * action.
 */
using WinRT.Interop;

namespace ZALSAREL.App;

public class NotificationOptions
{   // Required
    public NotificationCategory Category { get; set; }

    // Can be null, system will use defaults
    public NotificationAction? PrimaryAction { get; set; }
    public NotificationAction? SecondaryAction { get; set; }
    public NotificationAction? CloseAction { get; set; }
    public NotificationType Type { get; set; } = NotificationType.App;
    /// <summary>
    /// This property is not initialized, so it is IgnoreNew, the zero enum value.
    /// </summary>
    public DuplicateBehavior DuplicateBehavior { get; set; }

    // Defaulting to empty
    public string ExtraInformation { get; set; } = "";
    public ExtraInformationLocation ExtraInformationLocation { get; set; } = ExtraInformationLocation.Description;

    // Defaulting to Open
    public string DefaultAction { get; set; } = NotificationActionNames.kOpenApp;
}
