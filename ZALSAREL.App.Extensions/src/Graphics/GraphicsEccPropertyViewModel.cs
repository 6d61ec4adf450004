/*
 * Exposes one graphics adapter's ECC setting as a writable toggle. It is backed by a pending-state
 * device property and an optional current-state property, and it keeps a per-adapter effective
 * state and last change time in user settings, keyed by the adapter id. The factory builds the
 * instance, runs Init to seed the saved entry, and only then sets Name. Setting IsEnabled writes
 * the pending value, records the effective state on the first change of a boot, stamps the change
 * time and tells the Context. IsSystemRestartRequired reports a restart when the recorded
 * effective state differs from the pending value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.DeviceControl;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.Settings;
using ZALSAREL.Logging;

namespace ZALSAREL.App.Extensions.Graphics;

public class GraphicsEccPropertyViewModel : GraphicsWritablePropertyViewModel
{
    private IDeviceWritableProperty? _eccCurrentStateProperty;
    private bool _isSupported;
    private long _adapterId;
    private bool _eccEffectiveStateBeforeChanges;
    /// <summary>
    /// Computed once per process when the type is first used, by subtracting uptime from the
    /// current time; for example, a clock reading of 10:00 with 2 hours of uptime gives 08:00.
    /// </summary>
    private static DateTime SystemBootTime = GetSystemBootTime();
    /// <summary>
    /// MinValue means no time has been loaded yet; the LastChangeTime getter then reads it lazily
    /// from settings.
    /// </summary>
    private DateTime _lastChangeTime = DateTime.MinValue;

    private GraphicsEccPropertyViewModel(
        GraphicsFeaturesViewModel context,
        IServiceProvider services,
        IDeviceWritableProperty eccPendingStateProperty,
        IDeviceWritableProperty? eccCurrentStateProperty,
        DeviceComponentId adapterId,
        bool isSupported)
        : base(services, eccPendingStateProperty)
    {
        Context = context;
        _adapterId = adapterId.Value;
        _eccCurrentStateProperty = eccCurrentStateProperty;
        _isSupported = isSupported;
    }

    /// <summary>
    /// Whether the ECC property was successfully read from the hardware.
    /// When false, all ECC UI, writes, and logic are disabled.
    /// </summary>
    public bool IsSupported => _isSupported;

    public override object? Value
    {
        get => Property.Value;
        set => Property.Value = value;
    }

    public static GraphicsEccPropertyViewModel CreateGraphicsWritableEccPropertyViewModel(GraphicsFeaturesViewModel context, IServiceProvider services, IDeviceWritableProperty eccPendingStateProperty, IDeviceWritableProperty? eccCurrentStateProperty,IGraphicsAdapter adapter, bool isSupported)
    {
        // Init runs before Name is assigned, so Init must not depend on Name.
        GraphicsEccPropertyViewModel viewModel = new GraphicsEccPropertyViewModel(context, services, eccPendingStateProperty, eccCurrentStateProperty,adapter.Id, isSupported);
        viewModel.Init();
        viewModel.Name = adapter.FormattedName;
        return viewModel;
    }

    public override bool? IsEnabled
    {
        get
        {
            if (!IsSupported)
                return false;
            // Returns null when the property value is null; any non-bool value would make the cast
            // throw.
            return (bool?)Property.Value;
        }
        set
        {
            // A null request is ignored, so no write, timestamp or notification happens.
            if (!value.HasValue) return;
            Value = value;

            // A last change earlier than the current boot, or MinValue for a change that never
            // happened, means the hardware state is what is in effect now, so it is snapshotted.
            // For example, a change yesterday followed by a boot this morning triggers the
            // snapshot, while a second change in the same boot keeps the first snapshot.
            if (SystemBootTime > LastChangeTime && _eccCurrentStateProperty != null)
            {
                // First change since the system boot time, or there was never a change,
                // use the state before the changes.
                EccEffectiveState = (bool)_eccCurrentStateProperty.Value!;
            }
            // Stamping has to follow the boot check; stamping first would make the check always
            // false.
            LastChangeTime = DateTime.Now;
            Context.OnEccSwitchStateChanged(value.Value);
        }
    }

    public void Reset()
    {
        if (!IsSupported)
            return;
        ResetValue();
    }

    /// <summary>
    /// Without a current-state property the getter yields false. It re-reads the hardware when no
    /// change was ever recorded or the last change predates this boot, and otherwise returns the
    /// cached snapshot.
    /// </summary>
    private bool EccEffectiveState
    {
        get
        {
            if (_eccCurrentStateProperty == null)
                return false;
            if (LastChangeTime == DateTime.MinValue)
                _eccEffectiveStateBeforeChanges = _eccCurrentStateProperty!.ValueAs<bool>();
            if(SystemBootTime > LastChangeTime)
            {
                // new boot time happened, update the effective state
                _eccEffectiveStateBeforeChanges = _eccCurrentStateProperty!.ValueAs<bool>();
            }
            return _eccEffectiveStateBeforeChanges;
        }
        set
        {
            _eccEffectiveStateBeforeChanges = value;

            // The cached value and the saved settings are updated together, and a per-adapter
            // entry is created when one is missing.
            IUserSettings<GraphicsUserSettingsData> settings = Services.GetUserSettings<GraphicsUserSettingsData>();
            settings.ModifyData(data =>
            {
                if (!data.EccState.ContainsKey(_adapterId))
                    data.EccState[_adapterId] = new GraphicsUserSettingsData.EccSavedState();

                data.EccState[_adapterId].EccEffectiveState = value;
            });
        }
    }

    public bool IsSystemRestartRequired()
    {
        if (!IsSupported)
            return false;

        if (_eccCurrentStateProperty != null)
        {
            // bool.Equals(object) returns false for a boxed null, so a null pending value also
            // reports that a restart is required.
            if (!EccEffectiveState.Equals(IsEnabled))
            {
                return true;
            }
        }

        return false;
    }

    private static DateTime GetSystemBootTime()
    {
        var uptime = TimeSpan.FromMilliseconds(Environment.TickCount64); //on all platforms
        DateTime systemBootTime = DateTime.Now - uptime;
        return systemBootTime;
    }

    private DateTime LastChangeTime
    {
        get
        {
            // When settings hold no entry for this adapter, the field stays MinValue and settings
            // are consulted again on every read.
            if (_lastChangeTime == DateTime.MinValue)
            {
                IUserSettings<GraphicsUserSettingsData> settings = Services.GetUserSettings<GraphicsUserSettingsData>();
                if (settings.Data.EccState.TryGetValue(_adapterId, out var eccState))
                    _lastChangeTime = eccState.EccLastChangeTime;
            }

            return _lastChangeTime;
        }
        set
        {
            _lastChangeTime = value;

            IUserSettings<GraphicsUserSettingsData> settings = Services.GetUserSettings<GraphicsUserSettingsData>();
            settings.ModifyData(data =>
            {
                if (!data.EccState.ContainsKey(_adapterId))
                    data.EccState[_adapterId] = new GraphicsUserSettingsData.EccSavedState();

                data.EccState[_adapterId].EccLastChangeTime = value;
            });
        }
    }

    public GraphicsFeaturesViewModel Context { get; init; }

    /// <summary>
    /// Called by the factory. If no saved entry exists for the adapter, one is created and seeded
    /// with the current pending value, then the cached effective state is loaded from that entry.
    /// </summary>
    public void Init()
    {
        if (!IsSupported)
            return;
        Dictionary<long, GraphicsUserSettingsData.EccSavedState> eccState = Services.GetUserSettings<GraphicsUserSettingsData>().Data.EccState;

        if (!eccState.ContainsKey(_adapterId))
        {
            eccState[_adapterId] = new GraphicsUserSettingsData.EccSavedState();
            if (IsEnabled != null)
                eccState[_adapterId].EccEffectiveState = (bool)IsEnabled;
        }

        _eccEffectiveStateBeforeChanges = eccState[_adapterId].EccEffectiveState;
    }
}
