using System.Reactive.Subjects;

namespace ZALSAREL.Threading;

/// <summary>
/// The app's dispatcher is WinUI's, which can't run here: every action runs at once on the calling
/// thread, thread-pool work included, and timers tick on the thread pool. Linked into the test
/// projects that hand the program's classes a dispatcher.
/// </summary>
internal sealed class ImmediateDispatcher : IDispatcher
{
    public bool HasAccessToCurrentThread => true;

    public IDispatcherTimer CreateTimer() => new Timer();

    public void Enqueue(Action action) => action();

    public void Enqueue<T>(Action<T> action, T obj) => action(obj);

    public void EnqueueAfter(Action action) => action();

    public void RunInThreadPool(Func<Task> func) => func().Wait();

    public void RunInThreadPool(Action action) => action();

    public void RunInThreadPoolThenEnqueue(Action action, Action dispatch)
    {
        action();
        dispatch();
    }

    public void Access(Action action) => action();

    public TValue Access<TValue>(Func<TValue> func) => func();

    public async Task<TValue> RunWithTimeoutAsync<TValue>(Task<TValue> task, TimeSpan timeout, TValue defaultTimeoutValue)
        => await Task.WhenAny(task, Task.Delay(timeout)) == task ? task.Result : defaultTimeoutValue;

    private sealed class Timer : IDispatcherTimer
    {
        private readonly Subject<object> _tick = new();
        private System.Threading.Timer? _timer;

        public TimeSpan Interval { get; set; }

        public bool IsRepeating { get; set; } = true;

        public bool IsRunning => _timer is not null;

        public IObservable<object> Tick => _tick;

        public void Start() => _timer = new System.Threading.Timer(_ => _tick.OnNext(this), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
