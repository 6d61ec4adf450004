using ZALSAREL.Settings;

namespace ZALSAREL.App.Extensions.Performance;

/// <summary>
/// The Performance section: metrics and tuning of the graphics adapters.
/// </summary>
public class PerformanceExtension(IServiceProvider services)
    : BaseAppExtension<PerformanceExtension, PerformancePage, PerformanceViewModel>(services, AppExtensionName.Performance, CustomizeMenuFields.kIsPerformanceExtensionEnabled)
{
    public override bool IsAvailable => true;
}
