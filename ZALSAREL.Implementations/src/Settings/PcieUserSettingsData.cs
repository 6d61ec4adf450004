/*
 * Serializable PCIe user settings: a notify flag, a force upgrade/downgrade flag and a list of
 * device statuses keyed by ulong, with Reset restoring the defaults.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

using ZALSAREL.Settings;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.Settings
{
    [Serializable]
    public class PcieUserSettingsData : BaseUserSettingsData
    {
        /// <summary>
        /// Getter-only, so Reset empties this same instance and never replaces it; loading fills it.
        /// </summary>
        [System.Text.Json.Serialization.JsonObjectCreationHandling(System.Text.Json.Serialization.JsonObjectCreationHandling.Populate)]
        public List<KeyValuePair<ulong, DeviceControl.GPU.PcieDeviceStatus>> DeviceStatuses { get; } = new();
        /// <summary>
        /// Runs Reset so a new instance starts with notify on, force off and no device statuses.
        /// </summary>
        public PcieUserSettingsData()
        {
            Reset();
        }
        public bool IsNotifyEnabled { get; set; }

        public bool IsForceUpgradeDowngradeEnabled { get; set; }
        /// <summary>
        /// The constructor also calls this, so any default changed here applies to new instances
        /// too.
        /// </summary>
        public override void Reset()
        {
            IsNotifyEnabled = true;
            IsForceUpgradeDowngradeEnabled = false;
            DeviceStatuses.Clear();
        }
    }
}
