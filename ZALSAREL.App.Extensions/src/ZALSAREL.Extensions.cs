/*
 * Lists the extension types for three app states as lazily yielded sequences: the normal set, an
 * unsupported configuration and a driver mismatch. Each enumeration restarts the iterator and
 * yields the types in the order written.
 */
using System.Collections.Generic;
using ZALSAREL.App.Extensions.Display;
using ZALSAREL.App.Extensions.Graphics;
using ZALSAREL.App.Extensions.Home;
using ZALSAREL.App.Extensions.Home.UnsupportedConfiguration;
using ZALSAREL.App.Extensions.Notifications;
using ZALSAREL.App.Extensions.Performance;
using ZALSAREL.App.Extensions.Profiles;
using ZALSAREL.App.Extensions.Settings;
using ZALSAREL.App.Extensions.Video;


namespace ZALSAREL.App.Extensions
{
    public static class AppExtensions
    {
        public static IEnumerable<Type> Types
        {
            get
            {
                // Eight types in all, starting with HomeExtension.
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

        public static IEnumerable<Type> UnsupportedConfigurationTypes
        {
            get
            {
                // Three types. UnsupportedHomeExtension takes the place of HomeExtension,
                // alongside notifications and settings.
                yield return typeof(UnsupportedHomeExtension);
                yield return typeof(NotificationsExtension);
                yield return typeof(SettingsExtension);
            }
        }

        public static IEnumerable<Type> DriverMismatchTypes
        {
            get
            {
                // Also three types, but this set keeps the regular HomeExtension.
                yield return typeof(HomeExtension);
                yield return typeof(NotificationsExtension);
                yield return typeof(SettingsExtension);
            }
        }
    }
}
