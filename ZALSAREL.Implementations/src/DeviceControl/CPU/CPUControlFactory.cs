using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.DeviceControl.CPU;

/// <summary>
/// Builds the CPU controller on first use and keeps it; its values are read once.
/// </summary>
internal sealed class CPUControlFactory(IServiceProvider services) : ICPUControlFactory, ICPUController
{
    private IReadOnlyList<IDeviceComponent>? _processors;

    public ICPUController CPUController => this;

    public IEnumerable<IDeviceComponent> Processors => _processors ??= [new CPUProcessor(services)];
}

public static class CPUControlServiceCollectionExtensions
{
    public static IServiceCollection AddCPUControl(this IServiceCollection services)
        => services.AddSingleton<ICPUControlFactory, CPUControlFactory>();
}
