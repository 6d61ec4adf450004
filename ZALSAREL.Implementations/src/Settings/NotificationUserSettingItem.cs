/*
 * Positional record for one stored notification: its timestamp, category, optional extra text and
 * where that text goes, which defaults to None.
 */
using ZALSAREL.App;

namespace ZALSAREL.Settings;

[Serializable]
public record NotificationUserSettingItem(
    DateTimeOffset Timestamp,
    NotificationCategory Category,
    string? ExtraInformation,
    ExtraInformationLocation ExtraInformationLocation = ExtraInformationLocation.None);
