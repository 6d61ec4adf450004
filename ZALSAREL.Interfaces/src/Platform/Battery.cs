/*
 * Battery contracts: one battery reports nullable capacities in milliwatt-hours and a nullable
 * state, and signals updates through a Unit observable, while the manager gives power source,
 * charging and percentage.
 */
using System;
using System.Reactive;

namespace ZALSAREL.Platform
{
    public enum BatteryState
    {
        /// <summary>
        /// NotPresent is 0, the enum's default value.
        /// </summary>
        NotPresent = 0,
        Discharging = 1,
        Idle = 2,
        Charging = 3
    }

    public interface IBattery
    {
        IObservable<Unit> ReportUpdated { get; }
        int? FullChargeCapacityInMilliwattHours { get; }
        int? RemainingCapacityInMilliwattHours { get; }
        BatteryState? Status { get; }
    }

    public interface IBatteryManager
    {
        IObservable<Unit> StatusChanged { get; }
        bool IsBatteryPowered { get; }
        bool IsCharging { get; }
        int? ChargePercent { get; }
    }
}
