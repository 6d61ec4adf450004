/*
 * Shows a numbered identification window for each group of displays that share a clone group.
 * IdentifyAllMonitors gets the groups from CreateWindowGroups, creates one window per group at
 * that group's position, and activates the windows only after all of them exist. Exceptions are
 * logged rather than rethrown.
 */
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Graphics;
using Windows.UI;

namespace ZALSAREL.App.Extensions.Display
{
    public static class DisplayIdentify
    {
        public static async Task IdentifyAllMonitors( System.IServiceProvider services , IEnumerable<IDisplayMonitorInfo> displays,
            IEnumerable<IGraphicsAdapter> adapters, Color? captionBarColor, Color? borderColor)
        {
            try
            {
                List<Window> windows = new List<Window>();
                var windowGroups = CreateWindowGroups(services, displays, adapters);

                foreach(var windowGroup in windowGroups)
                {
                    var window = CreateNumberingWindow(windowGroup.Group, windowGroup.Rect, captionBarColor, borderColor);
                    windows.Add(window);
                    // Waits 10 ms after each window is created, so the total wait grows with the
                    // number of groups.
                    await Task.Delay(10);
                }

                // Activation runs only after every window has been created and moved.
                ActivateAndStabilizeWindows(services, windows);
            }
            catch (System.Exception e)
            {
                services.GetLogger<DisplayViewModel>().LogError($"IdentifyAllMonitors. Exception: {e.Message}");
            }
        }

        internal static IReadOnlyList<DisplayIdentifyWindowGroup> CreateWindowGroups(
            System.IServiceProvider services,
            IEnumerable<IDisplayMonitorInfo> displays,
            IEnumerable<IGraphicsAdapter> adapters)
        {
            List<IDisplayMonitorInfo> displayList = displays.ToList();
            // Names are keyed by display id plus adapter id. ToDictionary throws on a duplicate
            // key, and the catch in IdentifyAllMonitors logs it.
            Dictionary<DisplayUniqueId, string> names = services
                .GetRequiredService<IDisplayNameProvider>()
                .ResolveAll(displayList, adapters.ToList())
                .ToDictionary(x => x.Id, x => x.Name);

            List<DisplayIdentifyWindowGroup> windowGroups = new();
            var groups = displayList.GroupBy(x => x.CloneGroupId);
            int groupNumber = 1;
            foreach (var group in groups)
            {
                var groupItems = group.ToList();
                // The first display in the group supplies the rectangle that positions the group's
                // window.
                var detectedDisplayConfig = groupItems.First().Dimensions;
                var clonedGroupNames = groupItems.Select(x => x.CombinedGroupName).Distinct().ToList();
                // A shared name is used only when every member reports the same CombinedGroupName.
                // For example, "A","A" gives "A", while "A","B" gives null.
                string? clonedGroupName = clonedGroupNames.Count == 1 ? clonedGroupNames[0] : null;
                var displayGroup = new DisplayIdentifyGroup(
                    services,
                    groupItems.Select(x => new DisplayIdentifyItem(
                        names.GetValueOrDefault(new DisplayUniqueId(x.Id, x.AdapterId), x.Name), x)),
                    clonedGroupName is null && groupItems.Count > 1 ? groupNumber++ : -1,
                    clonedGroupName);
                windowGroups.Add(new DisplayIdentifyWindowGroup(displayGroup, detectedDisplayConfig));
            }

            return windowGroups;
        }

        private static Window CreateNumberingWindow(
            DisplayIdentifyGroup displayGroup,
            ZALSAREL.Rectangle<int> rect,
            Color? captionBarColor,
            Color? borderColor)
        {
            DisplayIdentifyNumberWindow window = new DisplayIdentifyNumberWindow(displayGroup, captionBarColor, borderColor);
            PointInt32 point = new PointInt32(rect.Position.X, rect.Position.Y);
            // Only the position comes from the rectangle. The window's size is not set here.
            window.AppWindow.Move(point);

            return window;
        }

        private static void ActivateAndStabilizeWindows(System.IServiceProvider services, List<Window> windows)
        {
            try
            {
                int order = 0;
                foreach (var window in windows)
                {
                    window.AppWindow.MoveInZOrderAtTop();
                    window.AppWindow.IsShownInSwitchers = false;
                    window.Activate();
                    // Writes a zero-based index for each activated window, in list order.
                    services.Telemetry.Write(TelemetryEvent.Display_Identify, TelemetryStatus.Closed, order++);
                }
            }
            catch (System.Exception e)
            {
                // Failures here are caught and logged locally, so they never reach the catch in
                // IdentifyAllMonitors.
                services.GetLogger<DisplayViewModel>().LogError($"ShowForms. Exception: {e.Message}");
            }
        }
    }
}
