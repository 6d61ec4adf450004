using System;
using System.Collections.Generic;
using System.Linq;
using ZALSAREL.GraphicsControl.CtlLib.Adapter;
using ZALSAREL.GraphicsControl.CtlLib.Display;
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.ZENVONOR;

namespace ZALSAREL.GraphicsControl.CtlLib;

/// <summary>
/// One adapter of the native library with its property groups, displays and memory modules, each
/// built on first read and kept for the life of the controller.
/// </summary>
internal class CtlLibGraphicsAdapter : IGraphicsAdapter
{
    private IReadOnlyList<IGraphicsPropertyGroup>? _propertyGroups;
    private IReadOnlyList<IGraphicsDisplay>? _displays;
    private IReadOnlyList<IGraphicsMemoryModule>? _memoryModules;

    public CtlLibGraphicsAdapter(IZenvonorAdapter adapter, IServiceProvider services, ILogger<IGraphicsController> logger)
    {
        Adapter = adapter;
        Services = services;
        Logger = logger;
        Logger.LogInformation($"Graphics adapter: {adapter.Name}");
    }

    private IZenvonorAdapter Adapter { get; }
    private IServiceProvider Services { get; }
    private ILogger<IGraphicsController> Logger { get; }

    public IEnumerable<IGraphicsPropertyGroup> PropertyGroups => _propertyGroups ??=
    [
        // The device config of the adapter is not looked up, so its power state reads -1.
        new CtlLibGraphicsAdapterDetailsPropertyGroup(null, Adapter),
        new CtlLibGraphicsAdapterInfoPropertyGroup(Adapter),
        new CtlLibGraphicsFeaturePropertyGroup(Adapter),
        new CtlLibGraphicsEccPropertyGroup(Adapter.ECC),
        new CtlLibGraphicsOverclockingPropertyGroup(Adapter),
        new CtlLibGraphicsPowerTelemetryPropertyGroup(Adapter),
        new CtlLibGraphicsVideoFeaturePropertyGroup(Adapter),
        .. CtlLibGraphicsFanControl.GetPropertyGroups(Adapter),
        .. CtlLibGraphicsLed.GetPropertyGroups(Adapter),
        .. CtlLibGraphicsPCI.GetPropertyGroups(Adapter),
        .. CtlLibGraphicsSharedMemory.GetPropertyGroups(Adapter.LUID, Services, Logger),
    ];

    public IEnumerable<IGraphicsDisplay> Displays => _displays ??=
        Adapter.Displays.Select(d => new CtlLibGraphicsDisplay(d, Logger)).ToList();

    public IEnumerable<IGraphicsMemoryModule> MemoryModules => _memoryModules ??=
        Adapter.MemoryModules.Select(m => new CtlLibGraphicsMemoryModule(m)).ToList();
}
