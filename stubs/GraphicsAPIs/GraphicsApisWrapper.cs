// Stand-in for ZALSAREL.Wrappers.GraphicsAPIs, the outside library that asks the Direct3D, Vulkan,
// OpenCL and OpenGL runtimes which adapters they see and at which API version. That library is not
// in the tree and is not served; this stand-in sees no graphics runtime, so every API lists no
// adapter and OpenGL's default adapter reports no version. The diagnostics report then lists no
// API versions.
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.Wrappers.GraphicsAPIs
{
    public sealed class GraphicsApisWrapper : IGraphicsApisWrapper,
        IDirect3DWrapper, IVulkanWrapper, IOpenCLWrapper, IOpenGLWrapper, IOpenGLAdapterWrapper
    {
        public IDirect3DWrapper Direct3D => this;
        public IVulkanWrapper Vulkan => this;
        public IOpenCLWrapper OpenCL => this;
        public IOpenGLWrapper OpenGL => this;

        IEnumerable<IDirect3DAdapterWrapper> IDirect3DWrapper.Adapters => Enumerable.Empty<IDirect3DAdapterWrapper>();
        IEnumerable<IVulkanAdapterWrapper> IVulkanWrapper.Adapters => Enumerable.Empty<IVulkanAdapterWrapper>();
        IEnumerable<IOpenCLAdapterWrapper> IOpenCLWrapper.Adapters => Enumerable.Empty<IOpenCLAdapterWrapper>();
        public IOpenGLAdapterWrapper DefaultAdapter => this;
        public string Version => string.Empty;
    }
}
