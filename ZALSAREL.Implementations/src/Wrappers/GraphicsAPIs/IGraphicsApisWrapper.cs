/*
 * Exposes each graphics API's adapters. Direct3D and Vulkan adapters carry a PCI device id that
 * can be matched to a graphics adapter. OpenCL adapters report only a version. OpenGL exposes one
 * default adapter.
 */
using System.Collections.Generic;

namespace ZALSAREL.Wrappers.GraphicsAPIs
{
    /// <summary>
    /// The graphics APIs (Direct3D, Vulkan, OpenCL, OpenGL) and the adapters each one reports; the
    /// diagnostics report lists their versions per graphics adapter.
    /// </summary>
    public interface IGraphicsApisWrapper
    {
        IDirect3DWrapper Direct3D { get; }
        IVulkanWrapper Vulkan { get; }
        IOpenCLWrapper OpenCL { get; }
        IOpenGLWrapper OpenGL { get; }
    }

    public interface IDirect3DWrapper
    {
        IEnumerable<IDirect3DAdapterWrapper> Adapters { get; }
    }

    public interface IDirect3DAdapterWrapper
    {
        /// <summary>
        /// The PCI device id that matches this entry to an adapter; Vulkan's matching field is
        /// named PciDeviceId.
        /// </summary>
        uint PCIDeviceId { get; }
        uint DirectXMajorVersion { get; }
        uint DirectXMinorVersion { get; }
    }

    public interface IVulkanWrapper
    {
        IEnumerable<IVulkanAdapterWrapper> Adapters { get; }
    }

    public interface IVulkanAdapterWrapper
    {
        uint PciDeviceId { get; }
        string ApiVersion { get; }
    }

    public interface IOpenCLWrapper
    {
        IEnumerable<IOpenCLAdapterWrapper> Adapters { get; }
    }

    public interface IOpenCLAdapterWrapper
    {
        string APIVersion { get; }
    }

    public interface IOpenGLWrapper
    {
        IOpenGLAdapterWrapper DefaultAdapter { get; }
    }

    public interface IOpenGLAdapterWrapper
    {
        string Version { get; }
    }
}
