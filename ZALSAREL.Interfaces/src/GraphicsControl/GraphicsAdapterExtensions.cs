/*
 * Adds typed adapter properties, each of which looks up one GraphicsPropertyId with GetProperty
 * and converts the result with ValueAs on every access, so nothing is cached. Non-enum results
 * need the stored object to be exactly that type: for example, PersistentId needs a boxed ulong,
 * and a boxed long throws InvalidCastException.
 */
using System;

namespace ZALSAREL.GraphicsControl;

public static class GraphicsAdapterExtensions
{
    extension(IGraphicsAdapter @this)
    {
        public GraphicsAdapterId Id => @this.GetProperty(GraphicsPropertyId.Adapter_Id).ValueAs<GraphicsAdapterId>();
        public ulong PersistentId => @this.GetProperty(GraphicsPropertyId.Adapter_PersistentId).ValueAs<ulong>();
        public uint PciDeviceId => @this.GetProperty(GraphicsPropertyId.Adapter_PciDeviceId).ValueAs<uint>();
        public string DriverVersion => @this.GetProperty(GraphicsPropertyId.Adapter_DriverVersion).ValueAs<string>();
        public GraphicsAdapterType Type => @this.GetProperty(GraphicsPropertyId.Adapter_Type).ValueAs<GraphicsAdapterType>();
        public string Name => @this.GetProperty(GraphicsPropertyId.Adapter_Name).ValueAs<string>();
        public string FormattedName => @this.GetProperty(GraphicsPropertyId.Adapter_FormattedName).ValueAs<string>();
    }
}
