/*
 * Exposes the adapters reported by the native library wrapper as graphics adapters. The library is
 * opened in the constructor with GPU memory and telemetry options, and the adapter list is built
 * on the first read of Adapters and then cached. Disposing clears the cache, then disposes the
 * library.
 */
using ZALSAREL.GraphicsControl.CtlLib.Adapter;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALSAREL.GraphicsControl.CtlLib
{
    internal class CtlLibGraphicsController : Disposable, IGraphicsController
    {
        private readonly ZenvonorLibrary _library;
        private IReadOnlyList<CtlLibGraphicsAdapter>? _adapters;

        public CtlLibGraphicsController(IServiceProvider services)
        : this(services, services.GetRequiredService<ILogger<CtlLibGraphicsController>>(), services.GetRequiredService<ILogger<Zenvonor>>())
        {
        }

        public CtlLibGraphicsController(IServiceProvider services, ILogger<CtlLibGraphicsController> logger, ILogger<Zenvonor> zenvonorLogger)
        {
            Services = services;
            _library = new ZenvonorLibrary(ZenvonorLibraryInitOptions.GPUMemory | ZenvonorLibraryInitOptions.Telemetry, zenvonorLogger);
            Logger = logger;
            Logger.LogDebug("Created");
        }

        internal IServiceProvider Services { get; }

        private ILogger<CtlLibGraphicsController> Logger { get; }
        /// <summary>
        /// A null adapter list from the library becomes an empty list, which is cached as well, so
        /// later reads do not query the library again.
        /// </summary>
        public IEnumerable<IGraphicsAdapter> Adapters => _adapters ??= GetAdapters();


        private List<CtlLibGraphicsAdapter> GetAdapters()
        {
            return (_library.Adapters?
                .Select(x => new CtlLibGraphicsAdapter(x, Services, Logger)) ?? Array.Empty<CtlLibGraphicsAdapter>())
                .ToList();
        }

        protected override void DisposeManaged()
        {
            // Cleared before the library is disposed, so the cache no longer holds adapters built
            // from it.
            _adapters = null;
            _library.Dispose();
            base.DisposeManaged();

            Logger.LogDebug("Disposed");
        }
    }
}
