/*
 * Timer contract with a settable interval and repeat flag, Start and Stop, a read-only running
 * flag, and ticks exposed as an observable.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Concurrency;

namespace ZALSAREL.Threading
{
    public interface IDispatcherTimer
    {
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; }
        public bool IsRunning { get; }
        public IObservable<object> Tick { get; }
        void Start();
        void Stop();
    }
}
