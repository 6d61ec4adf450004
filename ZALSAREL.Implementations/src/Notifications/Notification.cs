using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Resources;
using ZALSAREL.Settings;
using ZALSAREL.Windowing;

namespace ZALSAREL.App;

/// <summary>
/// The app's notifications: kept in the notification settings (the Notifications page lists them)
/// and, for the toast type, shown as a Windows toast. Texts are the category's strings.
/// </summary>
public class Notification(IServiceProvider services) : INotification
{
    private readonly Subject<NotificationEntry> _sent = new();
    private readonly Subject<NotificationEntry> _removed = new();

    private IUserSettings<NotificationUserSettingsData> Settings => services.GetUserSettings<NotificationUserSettingsData>();
    private IToastNotification Toast => services.GetRequiredService<IToastNotification>();

    public IObservable<string> ActionInvoked => Toast.ActionInvoked;
    public IObservable<NotificationEntry> Sent => _sent.AsObservable();
    public IObservable<NotificationEntry> Removed => _removed.AsObservable();

    public void Send(NotificationOptions options)
    {
        var category = options.Category;
        var settings = Settings;
        // Compared without the sub-category, so blocking a category blocks all of its
        // sub-categories.
        if (settings.Data.DisallowedCategories.Contains(category.WithoutSubCategory()))
        {
            return;
        }
        // Duplicates are matched on the full category, sub-category included.
        var existing = settings.Data.Items.FirstOrDefault(x => x.Category == category);
        if (existing is not null)
        {
            if (options.DuplicateBehavior == DuplicateBehavior.IgnoreNew)
            {
                return;
            }
            // Removes every stored item of the category and raises Removed for each one before the
            // new item is added.
            RemoveNotification(category);
        }

        var timestamp = DateTimeOffset.Now;
        // Built even for app-only notifications, because Sent carries it.
        var message = GetText(category, "Description", options.ExtraInformation);
        if (options.Type.HasFlag(NotificationType.App))
        {
            settings.ModifyData(data => data.Items.Add(new NotificationUserSettingItem(timestamp, category, options.ExtraInformation, options.ExtraInformationLocation)));
        }
        if (options.Type.HasFlag(NotificationType.Toast))
        {
            // The empty part selects the category's title id.
            Toast.Send(GetText(category, "", null), message, options.DefaultAction, options.PrimaryAction, options.SecondaryAction, options.CloseAction);
        }
        // Sent fires whichever type flags are set.
        _sent.OnNext(new NotificationEntry(timestamp, options.Type, category, message));
    }

    public void RemoveNotification(NotificationCategory category, string? extraInfo = null)
    {
        // A null extraInfo matches every item of the category. The list is taken first, so removal
        // and the events see the same items.
        var removed = Settings.Data.Items.Where(x => x.Category == category && (extraInfo is null || x.ExtraInformation == extraInfo)).ToList();
        if (removed.Count == 0)
        {
            return;
        }
        Settings.ModifyData(data => data.Items.RemoveAll(removed.Contains));
        // Removed entries carry the extra information as their text, not the description, and
        // always the App type.
        removed.ForEach(x => _removed.OnNext(new NotificationEntry(x.Timestamp, NotificationType.App, x.Category, x.ExtraInformation ?? "")));
    }

    /// <summary>
    /// The id of a category's title is Notifications_Category_{category}_Text, and of its
    /// description Notifications_Category_{category}Description_Text; the extra information fills
    /// the description's placeholder.
    /// </summary>
    private string GetText(NotificationCategory category, string part, string? extraInformation)
        => Enum.TryParse<TranslationIds>($"Notifications_Category_{category}{part}_Text", out var id)
            ? services.Resources.GetString(id, extraInformation ?? "")
            : category.ToString();
}

public static class NotificationServiceCollectionExtensions
{
    public static IServiceCollection AddNotification(this IServiceCollection services)
        => services.AddSingleton<INotification, Notification>();
}
