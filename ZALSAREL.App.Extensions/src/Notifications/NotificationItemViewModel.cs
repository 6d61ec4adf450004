using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Dictionaries;
using ZALSAREL.Resources;
using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Notifications;

/// <summary>
/// One saved notification in the list: its category texts and icon, whether it came after the
/// page was last viewed, and its removal.
/// </summary>
public sealed partial class NotificationItemViewModel
{
    private readonly NotificationVmContext _context;

    public NotificationItemViewModel(NotificationVmContext context, NotificationUserSettingItem item)
    {
        _context = context;
        Item = item;
    }

    public NotificationUserSettingItem Item { get; }

    public DateTimeOffset Timestamp => Item.Timestamp;

    public string Title => _context.GetCategoryTitle(Item.Category);

    public string Description => _context.GetCategoryDescription(Item.Category);

    public string? ExtraInformation => Item.ExtraInformation;

    public ImageType ImageType => _context.GetCategoryImageType(Item.Category);

    /// <summary>
    /// Not yet read: sent after the page was last viewed.
    /// </summary>
    public bool IsNew => Item.Timestamp > _context.Services.GetUserSettings<NotificationUserSettingsData>().Data.LastViewed;

    public string RemoveText => _context.Resources.GetString(TranslationIds.Notifications_DeleteNotification_Text);

    /// <summary>
    /// Deletes the saved notification and tells the list through the context.
    /// </summary>
    [RelayCommand]
    private void Remove()
    {
        _context.Services.GetUserSettings<NotificationUserSettingsData>().ModifyData(x => x.Items.Remove(Item));
        _context.ItemRemoved.OnNext(this);
    }
}
