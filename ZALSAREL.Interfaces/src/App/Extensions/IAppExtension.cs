/*
 * Describes one navigable app section: its name, icon, page and view model types, and
 * availability, plus a badge count that observers can follow as it changes.
 */
using System;
using ZALSAREL.App;
using ZALSAREL.Reactive;

namespace ZALSAREL.App.Extensions;

public interface IAppExtension
{
    bool IsAvailable { get; }
    bool IsEnabled { get; }

    string LocalizedName { get; }

    AppExtensionName Name { get; }
    string IconPathData { get; }
    INavigationPage Page { get; }

    Type PageType { get; }
    Type ViewModelType { get; }
    AppExtensionType ExtensionType { get; }

    IValueObservable<int> InfoBadgeCount { get; }
}
