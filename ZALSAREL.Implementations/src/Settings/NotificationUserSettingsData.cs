using ZALSAREL.App;

namespace ZALSAREL.Settings;

/// <summary>
/// The notifications list, its sort order, when it was last viewed and the categories the user
/// turned off.
/// </summary>
[Serializable]
public class NotificationUserSettingsData : BaseUserSettingsData
{
    public List<NotificationUserSettingItem> Items { get; init; } = new();
    public NotificationSortOption SortOption { get; set; }
    public TimeSpan AutoRemoveItemsOlderThan { get; init; } = TimeSpan.FromDays(30);
    public DateTimeOffset LastViewed { get; set; }
    public HashSet<NotificationCategory> DisallowedCategories { get; init; } = new();

    /// <summary>
    /// Items older than <see cref="AutoRemoveItemsOlderThan"/> are dropped on load.
    /// </summary>
    public override void Loaded(IServiceProvider services)
    {
        Items.RemoveAll(x => DateTimeOffset.Now - x.Timestamp > AutoRemoveItemsOlderThan);
    }

    public override void Reset()
    {
        Items.Clear();
        SortOption = default;
        LastViewed = default;
        DisallowedCategories.Clear();
    }
}
