using System;
using System.Reactive;
using System.Reactive.Linq;
using Windows.Devices.Power;

namespace ZALSAREL.Platform;

/// <summary>
/// <see cref="IBattery"/> over Windows' aggregate battery (all batteries of the machine as one).
/// Each value reads a fresh report.
/// </summary>
public class WinRtAggregateBattery : IBattery
{
    private static Battery Aggregate => Battery.AggregateBattery;

    // Off Windows there is no aggregate battery whose reports could change.
    public IObservable<Unit> ReportUpdated { get; } = !OperatingSystem.IsWindows() ? Observable.Never<Unit>() : Observable
        .FromEventPattern<Windows.Foundation.TypedEventHandler<Battery, object>, Battery, object>(
            h => Aggregate.ReportUpdated += h,
            h => Aggregate.ReportUpdated -= h)
        .Select(_ => Unit.Default);

    public int? FullChargeCapacityInMilliwattHours => Aggregate.GetReport().FullChargeCapacityInMilliwattHours;

    public int? RemainingCapacityInMilliwattHours => Aggregate.GetReport().RemainingCapacityInMilliwattHours;

    // Off Windows there is no aggregate battery to ask: the state is unknown.
    public BatteryState? Status => !OperatingSystem.IsWindows() ? null : Aggregate.GetReport().Status switch
    {
        Windows.System.Power.BatteryStatus.NotPresent => BatteryState.NotPresent,
        Windows.System.Power.BatteryStatus.Discharging => BatteryState.Discharging,
        Windows.System.Power.BatteryStatus.Idle => BatteryState.Idle,
        Windows.System.Power.BatteryStatus.Charging => BatteryState.Charging,
        _ => null,
    };
}
