/*
 * Keeps one adapter's per-display settings keyed by display id; the converter nests this map under
 * "displays" for each adapter.
 */
using System.Collections.Generic;

namespace ZALSAREL.Settings
{
    [System.Serializable]
    public class DisplayAdapterUserSettingsData
    {
        // displayid, settingsforthedisplay.
        public Dictionary<int, DisplayUserSettingsData> Displays { get; init; } = new Dictionary<int, DisplayUserSettingsData>();
        /// <summary>
        /// Resets each display's settings in place, and the display ids stay in the map.
        /// </summary>
        public void Reset()
        {
            Displays.ForEach(entry => entry.Value.Reset());
        }
    }
}
