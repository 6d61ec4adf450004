/*
 * Wraps one PCIe device as a bindable row for the dialog that owns it, exposing the device's
 * identifiers, current and maximum generation, selection state and a display status. The
 * constructor computes the version text once and picks the starting status from the dialog's
 * notification setting and the device's reported capabilities; the owning view model may overwrite
 * that status later. Display strings come from the dialog's resource service, reached through
 * `Context`.
 */
namespace ZALSAREL.App.Extensions.Common;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.DeviceControl.GPU;
using System.Diagnostics.CodeAnalysis;

[WinRT.GeneratedBindableCustomProperty]
public partial class PcieDeviceItem : ObservableObject
{
    /// <summary>
    /// Goes through `Context`, so it only works once `Context` is assigned; the constructor sets it
    /// before calling `MapGenerationToString`.
    /// </summary>
    private App.IResources Resources => this.Context.Services.Resources;

    private const int kMaximumPciEVersion = 5;

    public PcieDeviceItem(PcieDialogViewModel context, PciEDevice device)
    {
        Context = context;
        Device = device;

        // Computed once here, so `PcieVersionStr` does not follow later changes to the device's
        // generation.
        PcieVersionStr = MapGenerationToString(device.CurrentGen);
        if (!context.IsNotifyEnabled)
        {
            PcieDeviceStatus = PcieDeviceStatus.Disabled;
        }
        else if (device.CurrentGen <= -1 || device.MaxGen <= -1)
        {
            // A negative current or maximum generation is treated as unreadable, and this check
            // runs before the upgrade check.
            PcieDeviceStatus = PcieDeviceStatus.CannotRetrieve;
        }
        else if (CanUpgrade())
        {
            PcieDeviceStatus = PcieDeviceStatus.UpgradeAvailable;
        }
        else
        {
            // No need to check downgrade, Downgrade only works with a previous upgrade action
            PcieDeviceStatus = PcieDeviceStatus.Disabled;
        }
    }

    public PcieDialogViewModel Context { get; }

    public PciEDevice Device { get; }

    public ulong AdapterId => Device.Id;

    public uint DeviceId => Device.PciDeviceId;

    public string DeviceName => Device.Name;

    // PCIe interface version
    public string PcieVersionStr { get; }

    // Int type to indicate PCIe version
    public int PcieVersion => Device.CurrentGen;

    public int MaxPcieVersion => Device.MaxGen;

    /// <summary>
    /// A null device name becomes an empty string, and the device id is formatted in decimal.
    /// </summary>
    public string CheckBoxAutomationName => Resources.GetString(ZALSAREL.Resources.TranslationIds.EngSysDescriptionForPcieDialogCheckboxAutomationName, DeviceName ?? "", $"{DeviceId}");

    [ObservableProperty]
    public partial bool IsSelected { get; set; }

    public bool CanUpgrade() => Device.CanUpgrade;

    public bool CanDowngrade() => Device.CanDowngrade;

    public bool HasActions => CanUpgrade() || CanDowngrade();

    /// <summary>
    /// The attribute makes each change to the status also raise change notification for
    /// `PcieDeviceStatusName`.
    /// </summary>
    [NotifyPropertyChangedFor(nameof(PcieDeviceStatusName))]
    [ObservableProperty]
    public partial PcieDeviceStatus PcieDeviceStatus { get; set; }

    public string PcieDeviceStatusName
    {
        get
        {
            // `CannotRetrieve`, `UpgradeRequired` and `DowngradeRequired` have no case here, so
            // they fall to the default and show an empty string.
            return PcieDeviceStatus switch
            {
                PcieDeviceStatus.Disabled => Resources.GetString(ZALSAREL.Resources.TranslationIds.PcieDialgDeviceStatusDisabled),
                PcieDeviceStatus.UpgradeAvailable => Resources.GetString(ZALSAREL.Resources.TranslationIds.PcieDialgDeviceStatusUpgradeRequired),
                PcieDeviceStatus.DowngradeInProgress => Resources.GetString(ZALSAREL.Resources.TranslationIds.PcieDialgDeviceStatusDowngradeRequired),
                PcieDeviceStatus.UpgradeInProgress => Resources.GetString(ZALSAREL.Resources.TranslationIds.PcieDialgDeviceStatusUpgradeInProgress),
                _ => string.Empty,
            };
        }
    }

    private string MapGenerationToString(int generation)
    {
        // -1 maps to the unavailable text and 0 to the legacy text. Any other value becomes the
        // number followed by ".0", so 4 becomes "4.0".
        return
            generation == -1 ?
                this.Resources.GetString(ZALSAREL.Resources.TranslationIds.EngSysErrUnavailablePcieStatus) :
            generation == 0 ?
                this.Resources.GetString(ZALSAREL.Resources.TranslationIds.GPUControlLegacyPciString) :
            generation + ".0";
    }
}
