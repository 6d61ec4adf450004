using ZALSAREL.DeviceControl;

namespace ZALSAREL.GraphicsControl;

/// <summary>
/// Maps the ids, units and id values of this generation to the DeviceControl generation, which
/// names the same things with the same member names except for the groups renamed below.
/// </summary>
public static class GraphicsDeviceControlExtensions
{
    public static DevicePropertyGroupId ToDevicePropertyGroupId(this GraphicsPropertyGroupId id) => id switch
    {
        GraphicsPropertyGroupId.Adapter => DevicePropertyGroupId.Component,
        GraphicsPropertyGroupId.Ecc => DevicePropertyGroupId.MemoryEcc,
        GraphicsPropertyGroupId.Info => DevicePropertyGroupId.GPU,
        GraphicsPropertyGroupId.PowerTelemetry => DevicePropertyGroupId.Metrics,
        _ => Enum.TryParse<DevicePropertyGroupId>(id.ToString(), out var deviceId) ? deviceId : DevicePropertyGroupId.Invalid
    };

    /// <summary>
    /// An id that the DeviceControl generation does not name maps to Invalid.
    /// </summary>
    public static DevicePropertyId ToDevicePropertyId(this GraphicsPropertyId id)
    {
        var name = id.ToString();
        name = id == GraphicsPropertyId.Adapter_Type ? nameof(DevicePropertyId.GPU_Type)
            : name.StartsWith("Adapter_") ? "Component_" + name["Adapter_".Length..]
            : name.StartsWith("Ecc_") ? "Memory" + name
            : name.StartsWith("Info_") ? "GPU_" + name["Info_".Length..]
            : name;
        return Enum.TryParse<DevicePropertyId>(name, out var deviceId) ? deviceId : DevicePropertyId.Invalid;
    }

    public static DeviceUnit ToDeviceUnit(this GraphicsUnit unit)
        => Enum.TryParse<DeviceUnit>(unit.ToString(), out var deviceUnit) ? deviceUnit : DeviceUnit.Undefined;

    /// <summary>
    /// Converts the id and type values of this generation to their DeviceControl types; other
    /// values are the same in both.
    /// </summary>
    public static object? ToDeviceValue(this object? value) => value switch
    {
        GraphicsAdapterId id => new DeviceComponentId(DeviceComponentType.GPU, id.Value),
        GraphicsAdapterType type => new DeviceControl.GPU.GraphicsAdapterType(type.IsIntegrated, type.IsWorkstation),
        _ => value
    };
}
