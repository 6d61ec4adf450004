/*
 * Abstract base that ties PerformanceMetricsPage to PerformanceMetricsViewModel through SubPageT,
 * adding no members of its own.
 */
using System;
using ZALSAREL.App.Extensions.Performance.Metrics;
using Microsoft.Extensions.DependencyInjection;

namespace ZALSAREL.App.Extensions.Performance.Metrics
{
    public abstract class PerformanceMetricsPageT : SubPageT<PerformanceMetricsPage, PerformanceMetricsViewModel>
    {
        /// <summary>
        /// Protected, so only derived pages can construct it; both arguments go unchanged to the
        /// SubPageT constructor.
        /// </summary>
        protected PerformanceMetricsPageT(PerformanceMetricsViewModel viewModel, IServiceProvider services) : base(viewModel, services)
        {
        }
    }
}
