using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Extensions.Graphics;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Notifications;
using ZALSAREL.App.Extensions.Performance;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Settings.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Video;
using ZALSAREL.Reactive;
using Microsoft.UI.Xaml.Controls;

namespace ZALSAREL.App.Extensions;

/// <summary>
/// Interface for all App Extensions. Use IAppExtension if looking for view models
/// and data contracts for Target extensions in navigation.
/// The preferred way to bind to properties is to use bindable properties available in BindableAppExtension class.
/// </summary>
public interface IAppExtension
{
    /// <summary>
    /// Gets a value indicating whether extension is available for the user.
    /// There are two levels, one that determines availability with no context of the user
    /// and another which is based on user classification.
    /// </summary>
    bool IsAvailable { get; }

    /// <summary>
    /// Gets a value indicating whether extension is available for the user.
    /// There are two levels, one that determines availability with no context of the user
    /// and another which is based on user classification.
    /// </summary>
    bool IsEnabled { get; }

    /// <summary>
    /// Gets the localized extension name. Use for UI display.
    /// </summary>
    string LocalizedName { get; }

    /// <summary>
    /// Gets the extension name.
    /// </summary>
    ExtensionName Name { get; }

    /// <summary>
    /// Gets the corresponding svg path data string.
    /// </summary>
    string IconPathData { get; }

    /// <summary>
    /// Gets the corresponding page instance that displays extension.
    /// </summary>
    INavigationPage? Page { get; }

    /// <summary>
    /// Gets the corresponding page type.
    /// </summary>
    Type? PageType { get; }

    /// <summary>
    /// Gets the extension view model type.
    /// </summary>
    Type ViewModelType { get; }

    /// <summary>
    /// Gets AppExtension Type.
    /// </summary>
    AppExtensionType ExtensionType { get; }

    /// <summary>
    /// Gets for InfoBadge visibility when in NavigationViewItem
    /// Cleared whenever navigated to the view.
    /// </summary>
    IValueObservable<int> InfoBadgeCount { get; }

    /// <summary>
    /// Full set of extension types, yielded in this order each time the property is read.
    /// Enumeration is lazy, so each read builds a new sequence rather than returning a stored list.
    /// </summary>
    public static IEnumerable<Type> Types
    {
        get
        {
            // Adding an area means adding its type here and, if it should also appear on
            // unsupported hardware, to UnsupportedConfigurationTypes.
            yield return typeof(HomeExtension);
            yield return typeof(ProfilesExtension);
            yield return typeof(GraphicsExtension);
            yield return typeof(DisplayExtension);
            yield return typeof(PerformanceExtension);
            yield return typeof(NotificationsExtension);
            yield return typeof(SettingsExtension);
            yield return typeof(VideoExtension);
        }
    }

    /// <summary>
    /// Reduced set used on unsupported hardware. Home and Settings are swapped for their
    /// unsupported-configuration variants, while NotificationsExtension is shared with the full
    /// set.
    /// </summary>
    public static IEnumerable<Type> UnsupportedConfigurationTypes
    {
        get
        {
            yield return typeof(UnsupportedHomeExtension);
            yield return typeof(NotificationsExtension);
            yield return typeof(UnsupportedSettingsExtension);
        }
    }

    /// <summary>
    /// Enumeration for named extensions used to identify extension.
    /// Using a static named instance makes enum comparison easier.
    /// </summary>
    public enum ExtensionName
    {
        /// <summary>
        /// Member order matches the order in Types; values are implicit, so inserting a member
        /// renumbers every later one.
        /// </summary>
        Home,
        Profiles,
        Graphics,
        Display,
        Performance,
        Notifications,
        Settings,
        Video,

        // Special case for sandbox extension, not used in production
        Sandbox,
    }

    /// <summary>
    /// The suppression only covers the "Type" suffix in the name; the enum is not a flags enum.
    /// </summary>
    [SuppressMessage(
        "SonarLint",
        "S2344:Enumeration type names should not have \"Flags\" or \"Enum\" suffixes",
        Justification = "This is an app extension type, not a flags enumeration")]
    public enum AppExtensionType
    {
        /// <summary>
        /// Standard is explicitly zero, so it is the default value of AppExtensionType.
        /// </summary>
        Standard = 0,
        Footer,
    }
}
