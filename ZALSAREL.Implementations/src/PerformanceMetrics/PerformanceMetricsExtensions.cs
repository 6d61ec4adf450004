/*
 * Registers the PresentMon wrapper and the performance metrics factory as singletons and returns
 * the same collection, so further registrations can be chained onto the call.
 */
using ZALSAREL.PerformanceMetrics.PresentMon;
using ZALSAREL.Wrappers.PresentMon;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.PerformanceMetrics;

public static class PerformanceMetricsServiceCollectionExtensions
{
    public static IServiceCollection AddPerformanceMetrics(
        this IServiceCollection services
    )
    {
        return services.AddSingleton<IPresentMonWrapper, PresentMonWrapper>()
                       .AddSingleton<IPerformanceMetricsFactory, PerformanceMetricsFactory>();
    }
}
