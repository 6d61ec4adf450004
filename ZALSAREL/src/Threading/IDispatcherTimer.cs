/*
 * Declares a timer that is started and stopped explicitly, with a settable interval and repeat
 * mode, publishing its ticks as an observable sequence.
 */
using System;
using System.Reactive;

namespace ZALSAREL.Threading
{
    public interface IDispatcherTimer
    {
        TimeSpan Interval { get; set; }

        bool IsRepeating { get; set; }

        bool IsRunning { get; }

        IObservable<object> Tick { get; }

        void Start();

        void Stop();
    }
}
