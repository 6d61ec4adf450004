/*
 * Reports whether the machine runs on battery, whether it is charging and its rounded charge
 * percent, all read live from an injected battery source. Each report update from that source is
 * relayed as a payload-free StatusChanged signal, after which listeners re-read these properties.
 */
using ZALSAREL.Logging;
using ZALSAREL.Wrappers.Win32;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace ZALSAREL.Platform
{
    public class BatteryManager : IBatteryManager, IDisposable
    {
        /// <summary>
        /// Subscribers get only the observable view, so they cannot push signals themselves.
        /// </summary>
        public IObservable<Unit> StatusChanged => _reportUpdatedSubject.AsObservable();
        private readonly Subject<Unit> _reportUpdatedSubject = new();
        private readonly IBattery _battery;
        private bool _disposed;

        public BatteryManager(IBattery battery)
        {
            _battery = battery;
            // The report's contents are dropped; only the fact that an update happened is passed
            // on.
            _battery.ReportUpdated.Subscribe(_ =>
            {
                _reportUpdatedSubject.OnNext(Unit.Default);
            });
        }

        /// <summary>
        /// A null status counts as not battery powered.
        /// </summary>
        public bool IsBatteryPowered => _battery.Status != null && _battery.Status != BatteryState.NotPresent;
        public bool IsCharging => _battery.Status is BatteryState.Charging;
        public int? ChargePercent
        {
            get
            {
                // A missing or non-positive full capacity returns null, which also keeps the
                // division below from dividing by zero.
                if (_battery?.FullChargeCapacityInMilliwattHours is null or <= 0
                    || _battery?.RemainingCapacityInMilliwattHours is null)
                {
                    return null;
                }

                double percentFull = ((double)_battery.RemainingCapacityInMilliwattHours.Value
                                    / (double)_battery.FullChargeCapacityInMilliwattHours.Value) * 100;
                // For example, 45000 of 60000 mWh gives 75; Math.Round defaults to banker's
                // rounding, so 62.5 becomes 62.
                return (int)Math.Round(percentFull);
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            // The subject is released only by an explicit Dispose, not from the finalizer.
            if (disposing)
            {
                _reportUpdatedSubject.Dispose();
            }

            _disposed = true;
        }

        ~BatteryManager()
        {
            Dispose(false);
        }
    }
}
