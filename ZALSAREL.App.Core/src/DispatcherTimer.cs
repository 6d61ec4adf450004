/*
 * Wraps a DispatcherQueueTimer so callers can set its interval and repeat mode, start and stop it,
 * and watch its ticks as an IObservable stream; all state lives in the wrapped timer.
 */
using System;
using System.Reactive.Linq;
using Windows.Foundation;
using Microsoft.UI.Dispatching;
using ZALSAREL.Threading;

namespace ZALSAREL.App
{
    public class DispatcherTimer : IDispatcherTimer
    {
        private readonly DispatcherQueueTimer _timer;

        internal DispatcherTimer(DispatcherQueue dispatcherQueue)
        {
            this._timer = dispatcherQueue.CreateTimer();

            // Each subscription to Tick attaches its own handler to the timer's Tick event, and
            // disposing that subscription detaches it.
            this.Tick = Observable
                .FromEventPattern<TypedEventHandler<DispatcherQueueTimer, object>, object>(
                    h => _timer.Tick += h,
                    h => _timer.Tick -= h);
        }

        public TimeSpan Interval {
            get => _timer.Interval;
            set => _timer.Interval = value;
        }

        public bool IsRepeating {
            get => _timer.IsRepeating;
            set => _timer.IsRepeating = value;
        }

        public bool IsRunning => _timer.IsRunning;

        public IObservable<object> Tick { get; init; }

        public void Start()
        {
            _timer.Start();
        }

        public void Stop()
        {
            _timer.Stop();
        }
    }
}
