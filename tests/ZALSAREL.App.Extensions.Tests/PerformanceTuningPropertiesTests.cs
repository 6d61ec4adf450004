/*
 * Compares the overclocking properties the tuning state keeps against a fixed table of six ids
 * with their minimum, maximum and unit. It then checks that the tuning page, once the in-process
 * service runs and the adapter's settings are populated, lists each of them with that range. Each
 * unit is read from the card's own property.
 */
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.App.Extensions.Performance.Tuning;
using ZALSAREL.DeviceControl;
using ZALSAREL.GraphicsControl;

namespace ZALSAREL.App.Extensions.Tests;

/// <summary>The tuning page's overclocking properties over the simulated card, served by the service started in this process.</summary>
public sealed partial class PerformanceTuningViewModelTests
{
    [Fact]
    public async Task EachKeptTuningPropertyIsListedWithItsOwnRangeAndUnit()
    {
        (GraphicsPropertyId Id, double Min, double Max, GraphicsUnit Unit)[] expected =
        [
            (GraphicsPropertyId.Overclocking_GpuFrequencyOffset, -100, 200, GraphicsUnit.Hertz),
            (GraphicsPropertyId.Overclocking_GpuPerformanceBoost, 0, 100, GraphicsUnit.Percent),
            (GraphicsPropertyId.Overclocking_GpuVoltageOffset, 0, 100, GraphicsUnit.NA),
            (GraphicsPropertyId.Overclocking_GpuPowerLimit, 95, 228, GraphicsUnit.NA),
            (GraphicsPropertyId.Overclocking_VramMemSpeedLimit, 14000, 16000, GraphicsUnit.MegabitsPerSecond),
            (GraphicsPropertyId.Overclocking_GpuTemperatureLimit, 70, 100, GraphicsUnit.Degrees),
        ];
        // Sequence equality also checks order: the kept overclocking ids must appear in the same
        // order as the table.
        Assert.Equal(PerformanceTuningState.KeptProperties.Select(k => k.Id).Where(id => id.GetPropertyGroupId() == DevicePropertyGroupId.Overclocking),
                     expected.Select(e => e.Id.ToDevicePropertyId()));

        // The service runs for the rest of the test and is disposed asynchronously when the test
        // ends.
        await using var service = new RunningService();
        var viewModel = NavigateToTuning();
        var adapter = Assert.Single(viewModel.Context!.Adapters);
        // Bounded to 10 seconds, so an adapter whose settings never populate fails the test
        // instead of hanging it.
        await adapter.WaitForTuningSettingsToPopulateAsync().WaitAsync(TimeSpan.FromSeconds(10));
        var tuned = _ui.Access(() => Assert.Single(viewModel.AdapterTuningProperties).WritableProperties.ToArray());
        var card = _services.GetRequiredService<IGraphicsControlFactory>().GraphicsController.Access(gc => gc.Adapters).Single()
                            .PropertyGroups.SelectMany(g => g.Properties).ToArray();

        foreach (var (id, min, max, unit) in expected)
        {
            var property = Assert.Single(tuned, p => p.Property.Id == id.ToDevicePropertyId());
            // Min and max are converted to double because their runtime types may differ; the id
            // is in the tuple so a mismatch names the property.
            Assert.Equal((id, min, max), (id, Convert.ToDouble(property.MinValue), Convert.ToDouble(property.MaxValue)));
            // The unit is taken from the card's property with the same id.
            Assert.Equal(unit, card.Single(p => p.Id == id).Unit);
        }
    }
}
