using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.Logging;
using ZenvonorDevice;

namespace ZALSAREL.Wrappers.ZENVONOR
{
    /// <summary>
    /// Entry point of the wrapper: opens the graphics card's control library and lists its adapters.
    /// The control library in this build is the simulated card of stubs/ZenvonorDevice.
    /// </summary>
    public class ZenvonorLibrary : IDisposable
    {
        private readonly LibModule module_;
        private readonly ZenvonorAdapter[] adapters_;

        public ZenvonorLibrary(ZenvonorLibraryInitOptions options, ILogger<Zenvonor> logger)
        {
            var library = SimulatedControlLibrary.Open((uint)options);
            module_ = new LibModule(logger, "ZenvonorLibrary", library);
            adapters_ = library.Adapters.Select(a => new ZenvonorAdapter(module_, logger, a)).ToArray();
            logger?.LogInformation("Opened control library", ("Adapters", adapters_.Length), ("Options", options));
        }

        public IEnumerable<IZenvonorAdapter> Adapters => adapters_;

        public void Dispose()
        {
            foreach (var adapter in adapters_)
            {
                adapter.Dispose();
            }
            module_.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
