/*
 * Drives the PCIe dialog: it loads the devices, builds one row item per device and works out which
 * actions are offered. Per-adapter statuses are saved in user settings so that an action chosen
 * before a shutdown can be recognised on a later run. `Initialize` reads the notification setting
 * and then builds the rows. Toggling the setting saves it and rebuilds the rows. The upgrade and
 * downgrade commands require the acknowledgement flag. They first save the statuses, then apply
 * the change to each selected device, then shut down the platform.
 */
namespace ZALSAREL.App.Extensions.Common;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using ZALSAREL.DeviceControl.GPU;
using ZALSAREL.Logging;
using ZALSAREL.Platform;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Settings = ZALSAREL.Settings;

[WinRT.GeneratedBindableCustomProperty]
public partial class PcieDialogViewModel : InitializingViewModel<PcieDialogViewModel>
{
    internal PciEState State { get; }

    public PcieDialogViewModel(IServiceProvider services) : base(services)
    {
        State = services.GetRequiredService<PciEState>();
        UserSettings = services.GetUserSettings<Settings.PcieUserSettingsData>();
    }

    protected override void Initialize()
    {
        // Assigned before the refresh because each item's constructor reads `IsNotifyEnabled` to
        // pick its starting status.
        IsNotifyEnabled = UserSettings.Data.IsNotifyEnabled;
        RefreshDevices();
    }

    private void RefreshDevices()
    {
        try
        {
            var devices = State.GetDevices();

            // A new item is created for every device on each refresh, so earlier selections are
            // dropped and statuses start again from the constructor's rules.
            PciDevices = devices.Select(x => new PcieDeviceItem(this, x)).ToList();
            if (IsNotifyEnabled)
            {
                CheckUpgradeDowngradeStatus();
            }
            // `CanUpgrade` and `CanDowngrade` are computed and raise no change notification, so
            // their combined value is copied into this observable flag after each rebuild.
            AreActionsVisible = CanUpgrade || CanDowngrade; // Ensure this is updated after devices are refreshed
        }
        catch (Exception ex)
        {
            // On failure the error is logged and the previous `PciDevices` list stays bound.
            Services.GetLogger<PcieDialogViewModel>().LogError(ex.Message, ex);
        }
    }

    private Settings.IUserSettings<Settings.PcieUserSettingsData> UserSettings { get; }

    [ObservableProperty]
    public partial List<PcieDeviceItem> PciDevices { get; set; } = new List<PcieDeviceItem>();

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsNotifyDisabled))]
    public partial bool IsNotifyEnabled { get; set; } = true;
    /// <summary>
    /// Inverse view of `IsNotifyEnabled`. Setting it goes through that property, so the setting is
    /// saved and the rows are rebuilt.
    /// </summary>
    public bool IsNotifyDisabled
    {
        get => !IsNotifyEnabled;
        set => IsNotifyEnabled = !value;
    }

    [ObservableProperty]
    public partial bool IsUnderstoodAndProceed { get; set; }

    partial void OnIsNotifyEnabledChanged(bool value)
    {
        // The setting is saved before the rebuild, and the rebuild reads the new value when
        // creating the items.
        UserSettings.ModifyData(x =>
        {
            x.IsNotifyEnabled = value;
        });

        RefreshDevices();
    }

    partial void OnIsUnderstoodAndProceedChanged(bool value)
    {
        UpdateActionAvailability();
    }

    private void UpdateActionAvailability()
    {
        // Both flags need the acknowledgement. For example, with the acknowledgement set, one
        // upgradable device and no device in `UpgradeInProgress`, upgrade becomes available.
        IsUpgradeAvailable = IsUnderstoodAndProceed && CanUpgrade;
        IsDowngradeAvailable = IsUnderstoodAndProceed && CanDowngrade;
    }

    private bool AnyDeviceHasStatus(PcieDeviceStatus status)
    {
        return PciDevices.Any(x => x.PcieDeviceStatus == status);
    }

    public bool CanUpgrade
    {
        get
        {
            // As soon as any device is marked `UpgradeInProgress`, upgrade is no longer offered,
            // even if other devices could still be upgraded.
            return
                PciDevices.Any(x => x.CanUpgrade()) &&
                !AnyDeviceHasStatus(PcieDeviceStatus.UpgradeInProgress);
        }
    }

    public bool CanDowngrade
    {
        get
        {
            return
                PciDevices.Any(x => x.CanDowngrade()) &&
                !AnyDeviceHasStatus(PcieDeviceStatus.DowngradeInProgress);
        }
    }

    [ObservableProperty]
    public partial bool AreActionsVisible { get; set; }

    [ObservableProperty]
    public partial bool IsUpgradeAvailable { get; set; }

    [ObservableProperty]
    public partial bool IsDowngradeAvailable { get; set; }

    [RelayCommand]
    private async Task Upgrade()
    {
        // The acknowledgement is checked again here, so the command does nothing if it runs
        // without it.
        if (!IsUnderstoodAndProceed)
        {
            return;
        }

        UpgradeDowngrade(true);

        // All the work above is synchronous; the awaited task is already complete.
        await Task.CompletedTask;
    }

    [RelayCommand]
    private async Task Downgrade()
    {
        if (!IsUnderstoodAndProceed)
        {
            return;
        }

        UpgradeDowngrade(false);

        await Task.CompletedTask;
    }

    private void UpgradeDowngrade(bool isUpgrade)
    {
        // Selected devices get their new status, the others keep their current one; the list
        // replaces the whole saved list.
        var currentStatuses = PciDevices.Select(device => new KeyValuePair<ulong, PcieDeviceStatus>(
            device.AdapterId,
            device.IsSelected ? GetNewStatus(device, isUpgrade) : device.PcieDeviceStatus
        )).ToList();

        // Saved before any device is changed or the platform is shut down, so
        // `CheckUpgradeDowngradeStatus` can find the `Required` entries on a later run.
        UserSettings.ModifyData(data =>
        {
            data.DeviceStatuses.Clear();
            data.DeviceStatuses.AddRange(currentStatuses);
        });

        var selectedDevices = PciDevices.Where(x => x.IsSelected);
        foreach (var device in selectedDevices)
        {
            try
            {
                device.Device.UpgradeDowngrade(isUpgrade);
            }
            catch
            {
                // Intentionally swallow exceptions here so that every selected device is processed
            }
        }

        // Runs after every selected device has been attempted, whether or not any attempt threw.
        Services.GetRequiredService<IPlatform>().ShutdownPlatform(false);
    }

    private void CheckUpgradeDowngradeStatus()
    {
        // Turns a saved `Required` status into the matching `InProgress` status when the device
        // still reports that capability. Entries for adapters that are not in the list are
        // ignored. For example, a saved (7, `UpgradeRequired`) entry with adapter 7 still
        // upgradable becomes `UpgradeInProgress` and is saved that way. On the next run that value
        // matches neither branch, so the item keeps its constructor status, for example
        // `UpgradeAvailable`.
        var deviceStatuses = UserSettings.Data.DeviceStatuses;

        foreach (var (deviceId, status) in deviceStatuses)
        {
            // If adapter ids repeat, only the first matching item is updated.
            var deviceItem = PciDevices.FirstOrDefault(x => x.AdapterId ==  deviceId);

            if (deviceItem is not null)
            {
                if (status == PcieDeviceStatus.UpgradeRequired && deviceItem.CanUpgrade())
                {
                    deviceItem.PcieDeviceStatus = PcieDeviceStatus.UpgradeInProgress;
                }
                else if (status == PcieDeviceStatus.DowngradeRequired && deviceItem.CanDowngrade())
                {
                    deviceItem.PcieDeviceStatus = PcieDeviceStatus.DowngradeInProgress;
                }
            }
        }

        // The saved list is replaced with the statuses of the current items, which drops entries
        // for adapters that are no longer present.
        var newStatuses = PciDevices.Select(device => new KeyValuePair<ulong, PcieDeviceStatus>(
            device.AdapterId,
            device.PcieDeviceStatus
        )).ToList();

        UserSettings.ModifyData(data =>
        {
            data.DeviceStatuses.Clear();
            data.DeviceStatuses.AddRange(newStatuses);
        });
    }

    private PcieDeviceStatus GetNewStatus(PcieDeviceItem item, bool isUpgrade)
    {
        if (isUpgrade && item.CanUpgrade())
        {
            return PcieDeviceStatus.UpgradeRequired;
        }
        if (!isUpgrade && item.CanDowngrade())
        {
            return PcieDeviceStatus.DowngradeRequired;
        }
        // Keep current/original status for all other cases
        return item.PcieDeviceStatus;
    }

    public string LearnMoreButtonText => Services.Resources.GetString(ZALSAREL.Resources.TranslationIds.Dialog_Pcie_LearnMoreButton_Text);

    [RelayCommand]
    public void LearnMore()
    {
        // The link is read from the resource strings and handed to the process manager to open.
        string supportUrl = Services.Resources.GetString(ZALSAREL.Resources.TranslationIds.PcieDialgPcieLearnMoreLink);
        Services.GetRequiredService<Processes.IProcessManager>().OpenLink(supportUrl);
    }
}
