/*
 * Presents one device property group as a read-only observable list of property view models.
 * Supported properties are wrapped at construction, with writable ones marked as frequency
 * controls in fan and overclocking groups. The display name is looked up lazily from resources.
 * RefreshProperties refreshes the device's volatile values and then the writable view models.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using ZALSAREL.App.Extensions.Common;
using ZALSAREL.DeviceControl;
using ZALSAREL.Resources;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// Wrapper around <see cref="IDevicePropertyGroup"/> topmost entry created by <see cref="PerformanceAdapterViewModel"/>
/// </summary>
[DebuggerDisplay("Id = {Id}, Count = {Count}")]
public class PerformancePropertyGroupViewModel
    : ReadOnlyObservableCollection<DevicePropertyViewModel>
{
    /// <summary>
    /// Caches the resolved display name; null until Name is first read.
    /// </summary>
    private string? _name;

    public PerformancePropertyGroupViewModel(DeviceComponentId adapterId, IDevicePropertyGroup group, IServiceProvider services)
        : base(CreateCollection(services, adapterId, group))
    {
        PropertyGroup   = group;
        Resources       = services.Resources;
    }

    /// <summary>
    /// Static because it supplies the base constructor argument before any instance member is set.
    /// Unsupported properties are dropped, and a property with IsReadOnly false must implement
    /// IDeviceWritableProperty or the cast throws.
    /// </summary>
    private static ObservableCollection<DevicePropertyViewModel> CreateCollection(IServiceProvider services, DeviceComponentId adapterId, IDevicePropertyGroup group)
    {
        // Computed once and captured by CreateTypedWritable for every property of the group.
        var isOc = IsGroupOverclocking(group);

        return new ObservableCollection<DevicePropertyViewModel>(
            from p in @group.Properties where p.IsSupported select p switch
            {
                { IsReadOnly: false } writable              => CreateTypedWritable((IDeviceWritableProperty)writable),
                { IsReadOnly: true  } readOnly              => new GraphicsPropertyViewModel(services, readOnly)
            });

        DevicePropertyViewModel CreateTypedWritable(IDeviceWritableProperty p)
        {
            // In fan and overclocking groups, every writable property except the waiver and the
            // reset is flagged as a frequency control property.
            var isFrequencyControlProperty = isOc && p.Id is not (DevicePropertyId.Overclocking_Waiver or DevicePropertyId.Overclocking_Reset);

            return GraphicsPropertyViewModel.CreatedTypedWritable(services, p, isFrequencyControlProperty);
        }

        static bool IsGroupOverclocking(IDevicePropertyGroup g) =>
            g.Id is DevicePropertyGroupId.Fan or DevicePropertyGroupId.Overclocking;
    }

    private IDevicePropertyGroup PropertyGroup { get; }

    private IResources Resources { get; }

    public DevicePropertyGroupId Id => PropertyGroup.Id;

    /// <summary>True when no property of the group can be changed.</summary>
    public bool IsReadOnly => this.All(p => p.IsReadOnly);

    /// <summary>
    /// Resolved once and then cached. For example, a Metrics group looks up the key
    /// "GPU.PropertyGroup.PowerTelemetry".
    /// </summary>
    public string Name => _name ??= Resources.GetString(("GPU.PropertyGroup." + PropertyGroupIdToResourceName(PropertyGroup.Id)).AsTranslationId());

    /// <summary>
    /// Only the three group ids have resource names; any other id throws, so Name fails for such
    /// groups.
    /// </summary>
    private static string PropertyGroupIdToResourceName(DevicePropertyGroupId id) => id switch
    {
        DevicePropertyGroupId.Fan               => nameof(DevicePropertyGroupId.Fan),
        DevicePropertyGroupId.Overclocking      => nameof(DevicePropertyGroupId.Overclocking),
        DevicePropertyGroupId.Metrics           => "PowerTelemetry",  // Renamed to power telemetry in resources
        _                                       => throw new ArgumentOutOfRangeException(nameof(id), id, null)
    };

    /// <summary>
    /// The device's volatile properties are refreshed even when clearOnly is true; clearOnly only
    /// skips the view-model refresh.
    /// </summary>
    public void RefreshProperties(bool clearOnly = false)
    {
        // Update volatile properties.
        PropertyGroup.RefreshVolatileProperties();

        // Update property value viewmodels.
        this.ForEach
        (
            p =>
            {
                // Items that are not DeviceWritablePropertyViewModel are skipped by the cast
                // below, so read-only view models are not refreshed here.
                if (clearOnly) return;

                (p as DeviceWritablePropertyViewModel)?.RefreshValue(false);
            }
        );
    }
}
