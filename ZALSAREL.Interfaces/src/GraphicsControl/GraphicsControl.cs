using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using System;

#nullable disable

namespace ZALSAREL.GraphicsControl
{
    #region IGraphicsController

    /// <summary>
    /// This interface is the root interface of the API
    /// </summary>
    public interface IGraphicsController : DeviceControl.GPU.IGraphicsController
    {
        /// <summary>
        /// All graphics adapters
        /// </summary>
        new IEnumerable<IGraphicsAdapter> Adapters { get; }

        // The same controller serves the DeviceControl generation of the interfaces.
        IEnumerable<DeviceControl.GPU.IGraphicsAdapter> DeviceControl.GPU.IGraphicsController.Adapters => Adapters;
    }

    #endregion

    #region IGraphicsComponent
    /// <summary>
    /// Common interface for graphics components
    /// </summary>
    public interface IGraphicsComponent : DeviceControl.IDeviceComponent
    {
        /// <summary>
        /// All property groups on this component
        /// </summary>
        new IEnumerable<IGraphicsPropertyGroup> PropertyGroups { get; }

        IEnumerable<DeviceControl.IDevicePropertyGroup> DeviceControl.IDeviceComponent.PropertyGroups => PropertyGroups;
    }

    /// <summary>
    /// A graphics component Id
    /// </summary>
    [JsonConverter(typeof(JsonGraphicsComponentIdConverter))]
    public interface IGraphicsComponentId : IEquatable<IGraphicsComponentId>
    {
        /// <summary>
        /// The underlying value of the id
        /// </summary>
        nint Value { get; }

        /// <summary>
        /// The type of the component
        /// </summary>
        GraphicsComponentType Type { get; }

        /// <summary>
        /// Indicates whether the id is valid or not
        /// </summary>
        bool IsValid { get; }
    }
    #endregion

    #region IGraphicsAdapter

    /// <summary>
    /// Interface for managing a graphics adapter
    /// </summary>
    public interface IGraphicsAdapter : IGraphicsComponent, DeviceControl.GPU.IGraphicsAdapter
    {
        DeviceControl.DeviceComponentType DeviceControl.IDeviceComponent.ComponentType => DeviceControl.DeviceComponentType.GPU;
        IEnumerable<DeviceControl.IDeviceComponent> DeviceControl.IDeviceComponent.Components => [.. Displays, .. MemoryModules];
        IEnumerable<DeviceControl.GPU.IGraphicsDisplay> DeviceControl.GPU.IGraphicsAdapter.Displays => Displays;
        IEnumerable<DeviceControl.GPU.IGraphicsMemoryModule> DeviceControl.GPU.IGraphicsAdapter.MemoryModules => MemoryModules;

        // This generation keeps the adapter type in the Adapter group; the DeviceControl generation
        // reads it (GPU_Type) from the GPU group, so there the type joins that group.
        IEnumerable<DeviceControl.IDevicePropertyGroup> DeviceControl.IDeviceComponent.PropertyGroups => PropertyGroups
            .Select(pg => pg.Id == GraphicsPropertyGroupId.Info ? new GraphicsInfoDeviceGroup(pg, this) : (DeviceControl.IDevicePropertyGroup)pg);

        /// <summary>
        /// All displays owned by this adapter
        /// </summary>
        new IEnumerable<IGraphicsDisplay> Displays { get; }

        /// <summary>
        /// Memory modules owned by this adapter
        /// </summary>
        new IEnumerable<IGraphicsMemoryModule> MemoryModules { get; }
    }

    /// <summary>
    /// Interface for a display owned by a graphics adapter
    /// </summary>
    public interface IGraphicsDisplay : IGraphicsComponent, DeviceControl.GPU.IGraphicsDisplay
    {
        DeviceControl.DeviceComponentType DeviceControl.IDeviceComponent.ComponentType => DeviceControl.DeviceComponentType.Display;
    }

    /// <summary>
    /// Interface for a memory module owned by a graphics adapter
    /// </summary>
    public interface IGraphicsMemoryModule : IGraphicsComponent, DeviceControl.GPU.IGraphicsMemoryModule
    {
        DeviceControl.DeviceComponentType DeviceControl.IDeviceComponent.ComponentType => DeviceControl.DeviceComponentType.Memory;
    }

    /// <summary>
    /// The Info group with the adapter type, as the DeviceControl generation's GPU group.
    /// </summary>
    internal sealed class GraphicsInfoDeviceGroup(IGraphicsPropertyGroup info, IGraphicsAdapter adapter) : DeviceControl.IDevicePropertyGroup
    {
        public DeviceControl.DevicePropertyGroupId Id => DeviceControl.DevicePropertyGroupId.GPU;
        public IEnumerable<DeviceControl.IDeviceProperty> Properties => info.Properties.Concat(adapter.PropertyGroups
            .Where(pg => pg.Id == GraphicsPropertyGroupId.Adapter).SelectMany(pg => pg.Properties).Where(p => p.Id == GraphicsPropertyId.Adapter_Type));
        public void RefreshVolatileProperties() => info.RefreshVolatileProperties();
        public void ResetAllProperties() => info.ResetAllProperties();
    }

    #endregion

    #region IGraphicsPropertyGroup

    /// <summary>
    /// Returns the underlying property collection for a component
    /// </summary>
    public interface IGraphicsPropertyGroup : DeviceControl.IDevicePropertyGroup
    {
        DeviceControl.DevicePropertyGroupId DeviceControl.IDevicePropertyGroup.Id => Id.ToDevicePropertyGroupId();
        IEnumerable<DeviceControl.IDeviceProperty> DeviceControl.IDevicePropertyGroup.Properties => Properties;
        void DeviceControl.IDevicePropertyGroup.ResetAllProperties() => ResetAllProperties();
        void DeviceControl.IDevicePropertyGroup.RefreshVolatileProperties() => RefreshVolatileProperties();

        /// <summary>
        /// Property group Id
        /// </summary>
        new GraphicsPropertyGroupId Id { get; }
     
        /// <summary>
        /// Properties in the group
        /// </summary>
        new IEnumerable<IGraphicsProperty> Properties { get; }

        /// <summary>
        /// Reset all properties to their default values
        /// </summary>
        void ResetAllProperties();

        /// <summary>
        /// Refresh the values of all volatile properties
        /// </summary>
        void RefreshVolatileProperties();
    }

    #endregion
}
