using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Settings;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;

namespace ZALSAREL.App.Extensions.Display
{
    /// <summary>
    /// Provides functionality to snapshot display settings and properties for a given display device.
    /// </summary>
    /// <remarks>The DisplaySnapshotter class is intended for scenarios where capturing the current state of
    /// a display's configuration, color, and power-saving properties is required, such as for diagnostics or telemetry.
    /// It extends the Snapshotter base class and manages access to graphics controller resources and user settings.
    /// Use the TakeSnapshot method to initiate a capture of all relevant display properties for every display
    /// device.</remarks>
    public class DisplaySnapshotter : Snapshotter
    {

        #region Fields

        ILockedResource<IGraphicsController>? _graphicsController;
        IUserSettings<AllCombinedDisplaysUserSettingsData>? _allCombinedDisplaysUserSettings;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the DisplaySnapshotter class using the specified service provider.
        /// </summary>
        /// <param name="services">The service provider used to resolve dependencies required by the DisplaySnapshotter. Cannot be null.</param>
        public DisplaySnapshotter(IServiceProvider services) : base(services) { }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the lazily initialized graphics controller instance for device operations.
        /// </summary>
        internal ILockedResource<IGraphicsController>? GraphicsController
        {
            get
            {
                // Resolved on first use and cached afterwards. GetRequiredService throws if no
                // IGraphicsControlFactory is registered.
                _graphicsController ??= Services.GetRequiredService<IGraphicsControlFactory>().GraphicsController;
                return _graphicsController;
            }
        }

        /// <summary>
        /// Gets the current display settings for all combined displays configuration.
        /// </summary>
        IUserSettings<AllCombinedDisplaysUserSettingsData> AllCombinedDisplaysUserSettings => _allCombinedDisplaysUserSettings ??= Services.GetUserSettings<AllCombinedDisplaysUserSettingsData>();

        #endregion

        #region Methods

        /// <summary>
        /// Captures and logs a snapshot of all available graphics adapters and their connected displays for
        /// diagnostics or telemetry purposes.
        /// </summary>
        /// <remarks>This method accesses the current graphics controller and iterates through each
        /// adapter and display, capturing relevant information for each. This method is intended for telemetry and
        /// diagnostic scenarios.</remarks>
        public override void TakeSnapshot()
        {
            // All adapters and their displays are walked inside a single Access callback.
            GraphicsController!.Access(gc =>
            {
                gc.Adapters.ForEach(adapter =>
                {
                    adapter.Displays.ForEach(x => SnapshotDisplay(adapter, x));
                });
            });
        }

        /// <summary>
        /// Captures and records the current state and properties of the specified display for diagnostic or telemetry
        /// purposes.
        /// </summary>
        /// <remarks>If the display is part of a combined display configuration, the method also captures
        /// details about child displays and their bezel correction settings.</remarks>
        /// <param name="adapter">The graphics adapter the display belongs to.</param>
        /// <param name="display">The graphics display whose state and properties are to be snapshotted. Cannot be null.</param>
        void SnapshotDisplay(IGraphicsAdapter adapter, IGraphicsDisplay display)
        {
            var name = display.Name;
            var combinedDisplaySettings = (CombinedDisplayUserSettingsData?)null;

            // Read on every call, so each snapshot sees the currently stored combined-display
            // settings.
            var combinedDisplays = AllCombinedDisplaysUserSettings.Data.AllCombinedDisplaysSettings;
            if (display.IsDisplayCombined)
            {
                // Matches on both the display id and the adapter's persistent id, so a display id
                // seen on another adapter is not picked up. When nothing matches, the settings
                // stay null, the name stays display.Name and no child displays are logged.
                combinedDisplaySettings = combinedDisplays.FirstOrDefault(s => s.CombinedDisplay.DisplayId == display.Id && s.CombinedDisplay.AdapterId == adapter.PersistentId);
                // Falls back to the device name when there is no stored entry or its DisplayName
                // is null.
                name = combinedDisplaySettings?.CombinedDisplay.DisplayName ?? name;
            }

            // The Preliminary event opens this display's record and the Final event at the end
            // closes it. Every nested message in between belongs to this display, so keep new
            // snapshots between the two.
            Telemetry.Snapshot(TelemetryEvent.DeviceMessage | TelemetryEvent.Display, TelemetryStatus.Preliminary, name);

            Telemetry.SnapshotPropertyGroup(display.Color, name);
            Telemetry.SnapshotPropertyGroup(display.General, name);

            Telemetry.SnapshotPropertyGroup(display.PowerSaving, name);
            // Logs a property only when it is absent from the group, marking it isSupported =
            // false. A property that is present is already covered by the group snapshot above.
            void ReportMissingProperty(IDevicePropertyGroup group, DevicePropertyId id)
            {
                if (group.GetNullableProperty(id) is not null)
                {
                    return;
                }
                else
                {
                    // There is no subject value here, so the display is identified through the
                    // deviceName field instead.
                    Telemetry.Snapshot(id.GetTelemetryEvent(), TelemetryStatus.NestedMessage, (object?)null,
                        ("deviceName", (object)name),
                        ("isSupported", (object)false));
                }
            }

            // Only these three power-saving properties are checked for support.
            ReportMissingProperty(display.PowerSaving, DevicePropertyId.DriveringScheme);
            ReportMissingProperty(display.PowerSaving, DevicePropertyId.DriveringGlobalVBoost);
            ReportMissingProperty(display.PowerSaving, DevicePropertyId.DriveringGlobalAggreessiveness);

            // Snapshot combined display properties if this is a combined display
            if (display.IsDisplayCombined)
            {
                Telemetry.SnapshotPropertyGroup(display.CombineDisplay, name);

                // Snapshot child displays from the persisted combined display settings
                combinedDisplaySettings?.CombinedDisplay.ChildDisplays?.ForEach(x =>
                {
                    // Each member screen is keyed by its own DisplayId. A null DisplayName is
                    // logged as an empty string.
                    Telemetry.Snapshot(TelemetryEvent.DeviceMessage | TelemetryEvent.Display, TelemetryStatus.NestedMessage, (object)x.DisplayId,
                        ("Name", (object)(x.DisplayName ?? string.Empty)),
                        ("Combined Display Index", (object)x.DisplayIndex),
                        ("BezelCorrectionBottom", (object)x.BezelCorrectionBottom),
                        ("BezelCorrectionLeft", (object)x.BezelCorrectionLeft),
                        ("BezelCorrectionRight", (object)x.BezelCorrectionRight),
                        ("BezelCorrectionTop", (object)x.BezelCorrectionTop),
                        ("DisplayFlippedFlag", (object)x.DisplayFlippedFlag),
                        ("DisplayHeight", (object)x.DisplayHeight),
                        ("DisplayWidth", (object)x.DisplayWidth),
                        ("PosX", (object)x.PosX),
                        ("PosXWithBezel", (object)x.PosXWithBezel),
                        ("PosY", (object)x.PosY),
                        ("PosYWithBezel", (object)x.PosYWithBezel));
                });
            }

            Telemetry.Snapshot(TelemetryEvent.DeviceMessage | TelemetryEvent.Display, TelemetryStatus.Final, name);
        }

        #endregion

    }
}
