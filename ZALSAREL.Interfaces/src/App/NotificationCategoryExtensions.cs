/*
 * Treats a NotificationCategory value as two packed bytes: the high byte is the category and the
 * low byte the sub-category. The masks split them, and GetCategories lists top-level enum values
 * minus an excluded set.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.App;

public static class NotificationCategoryExtensions
{
    /// <summary>
    /// For example, 0x0203 &amp; 0xFF00 gives 0x0200, the category, and 0x0203 &amp; 0x00FF gives
    /// 0x03, the sub-category.
    /// </summary>
    public const int kCategoryMask = 0xFF00;
    public const int kSubCategoryMask = 0x00FF;
    public const int kCategoryShift = 8;

    private static readonly HashSet<NotificationCategory> _excludedCategories =
    [
        NotificationCategory.None,
        NotificationCategory.Firmware,
        NotificationCategory.Pci,
        NotificationCategory.Overlay
    ];

    public static NotificationCategory SubCategory(this NotificationCategory category)
    {
        return category & (NotificationCategory)kSubCategoryMask;
    }

    public static NotificationCategory WithoutSubCategory(this NotificationCategory category)
    {
        return category & (NotificationCategory)kCategoryMask;
    }

    public static IEnumerable<NotificationCategory> GetCategories()
    {
        // A value counts as top-level when clearing its low byte leaves it unchanged, meaning its
        // sub-category bits are zero.
        return Enum.GetValues<NotificationCategory>().Cast<NotificationCategory>()
            .Where(x => x.WithoutSubCategory() == x)
            .Where(x => !_excludedCategories.Contains(x));
    }

    public static IEnumerable<NotificationCategory> GetUnsupportedConfigurationCategories()
    {
        return Enum.GetValues<NotificationCategory>().Cast<NotificationCategory>()
            .Where(x => x is NotificationCategory.App or NotificationCategory.Status);
    }
}
