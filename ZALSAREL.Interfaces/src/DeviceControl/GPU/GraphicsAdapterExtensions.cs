namespace ZALSAREL.DeviceControl.GPU;

/// <summary>
/// Convenience extension members surface for composite GPU types.
/// </summary>
public static class GraphicsAdapterExtensions
{
    /// <summary>
    /// Each member looks the property up again on every access and throws InvalidOperationException
    /// when its group or property is missing.
    /// </summary>
    extension(IGraphicsAdapter @this) {
        /// <summary>
        /// The root <see cref="DeviceComponentId"/> for this GPU.
        /// </summary>
        public DeviceComponentId Id => @this.GetProperty(DevicePropertyId.Component_Id).ValueAs<DeviceComponentId>();

        /// <summary>
        /// Persistent unique identifier for this GPU.
        /// </summary>
        public ulong PersistentId => @this.GetProperty(DevicePropertyId.Component_PersistentId).ValueAs<ulong>();

        /// <summary>
        /// PCI Device Identifier.
        /// Hardware identifier for the device model, assigned by the device vendor.
        /// </summary>
        public uint PciDeviceId => @this.GetProperty(DevicePropertyId.Component_PciDeviceId).ValueAs<uint>();

        /// <summary>
        /// Graphics driver version installed on the system.
        /// </summary>
        public string DriverVersion => @this.GetProperty(DevicePropertyId.Component_DriverVersion).ValueAs<string>();

        /// <summary>
        /// GPU Type.
        /// Can be discrete or integrated, depending on the hardware setup in the device.
        /// </summary>
        public GraphicsAdapterType Type => @this.GetProperty(DevicePropertyId.GPU_Type).ValueAs<GraphicsAdapterType>();

        /// <summary>
        /// Name of the controller.
        /// </summary>
        public string Name => @this.GetProperty(DevicePropertyId.Component_Name).ValueAs<string>();

        /// <summary>
        /// Formatted name of the controller.
        /// </summary>
        public string FormattedName => @this.GetProperty(DevicePropertyId.Component_FormattedName).ValueAs<string>();
    }
}
