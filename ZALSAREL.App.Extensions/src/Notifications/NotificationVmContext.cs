using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.App.Dictionaries;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;
using System.Runtime.InteropServices;
using WinRT.Interop;

namespace ZALSAREL.App.Extensions.Notifications
{
    /// <summary>
    /// Shared context for notification view models: category text, icon types and a stream of
    /// removed items.
    /// </summary>
    public class NotificationVmContext
    {
        public NotificationVmContext(IServiceProvider services)
        {
            Services = services;
            this.Resources = services.Resources;

            ItemRemoved = new Subject<NotificationItemViewModel>();

        }

        public IServiceProvider Services { get; }

        internal IResources Resources { get; }

        Dictionary<NotificationCategory, string>? _categoryTexts;
        Dictionary<NotificationCategory, string>? _categoryDescriptions;

        /// <summary>
        /// Yields one entry per enum value, with "" for a missing resource. For example,
        /// RecordingHighlights reads "Notifications/Category/RecordingHighlights/Text".
        /// </summary>
        IEnumerable<(NotificationCategory Category, string Text)> CategoryTexts()
        {
            foreach (var category in Enum.GetValues<NotificationCategory>())
            {
                Resources.TryGetString($"Notifications/Category/{category}/Text", out string? title);
                yield return (category, title ?? "");
            }
        }

        IEnumerable<(NotificationCategory Category, string Text)> CategoryDescriptions()
        {
            foreach (var category in Enum.GetValues<NotificationCategory>())
            {
                // The key appends "Description" to the category name, e.g.
                // "Notifications/Category/RecordingHighlightsDescription/Text".
                Resources.TryGetString($"Notifications/Category/{category}Description/Text", out string? title);
                yield return (category, title ?? "");
            }
        }
        public string GetCategoryTitle(NotificationCategory category)
        {
            // Built on first call and reused afterwards. ToDictionary throws if two enum names
            // share a value.
            if (_categoryTexts == null)
            {
                _categoryTexts = CategoryTexts().ToDictionary(x => x.Category, x => x.Text);
            }
            // Every defined value already has an entry, so only values outside the enum fall back
            // to the default category's text.
            if (!_categoryTexts.TryGetValue(category, out var categoryText))
            {
                categoryText = _categoryTexts[default];
            }
            return categoryText;
        }
        public string GetCategoryDescription(NotificationCategory category)
        {
            if (_categoryDescriptions == null)
            {
                _categoryDescriptions = CategoryDescriptions().ToDictionary(x => x.Category, x => x.Text);
            }
            if (!_categoryDescriptions.TryGetValue(category, out var categoryText))
            {
                categoryText = _categoryDescriptions[default];
            }
            return categoryText;
        }

        public ImageType GetCategoryImageType(NotificationCategory category)
        {
            var baseCategory = category.WithoutSubCategory();
            switch (baseCategory)
            {
                case default(NotificationCategory):
                    return default;
#if false // categories of another version: NotificationCategory has none of them
                case NotificationCategory.RecordingHighlights:
                    // Matches the full category, so the error subcategory gets its own icon and
                    // other highlights subcategories get the info icon.
                    return category switch
                    {
                        NotificationCategory.RecordingHighlightsError => Dictionaries.ImageType.HighlightsError,
                        _ => Dictionaries.ImageType.HighlightsInfo,
                    };
                case NotificationCategory.Controls:
                    return Dictionaries.ImageType.ControlsError;
                case NotificationCategory.FpsTarget:
                    return Dictionaries.ImageType.HighlightsInfo;
                case NotificationCategory.QuickCommands:
                    return Dictionaries.ImageType.QuickCommands;
#endif
                default:
                    return Dictionaries.ImageType.HighlightsInfo;
            }
        }
        public Subject<NotificationItemViewModel> ItemRemoved { get; }
    }
}
