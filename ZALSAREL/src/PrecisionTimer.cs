/*
 * Drives a Windows waitable timer from a dedicated background thread and reports each expiry
 * through Tick, with the time elapsed since the previous one. Start and Stop only flip the running
 * event and cancel the native timer. The thread waits for that event, arms the timer, then blocks
 * until Stop or disposal signals that the run is done. Expiries reach the instance through a
 * static completion routine that looks it up by id in a shared dictionary. Changing Interval or
 * IsRepeatable while running restarts the timer with the new settings.
 */
namespace ZALSAREL;

using Microsoft.Win32.SafeHandles;
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

public class PrecisionTimer : Disposable
{
  #region Static Variables

  private static int _nextId;
  /// <summary>
  /// Ids start at 1 and map each live instance for the static completion routine, which receives
  /// only the integer argument given when the timer was armed.
  /// </summary>
  private static readonly ConcurrentDictionary<int, PrecisionTimer> _timers = new();

  #endregion

  #region Delegates

  private delegate void PTimerApcRoutine(IntPtr lpArgToCompletionRoutine, uint dwTimerLowValue, uint dwTimerHighValue);


  #endregion

  #region DllImports

  [DllImport("kernel32.dll", SetLastError = true)]
  private static extern SafeWaitHandle CreateWaitableTimer(IntPtr lpTimerAttributes, bool bManualReset, string lpTimerName);

  [DllImport("kernel32.dll", SetLastError = true)]
  private static extern bool SetWaitableTimer(SafeWaitHandle hTimer, ref long pDueTime, int lPeriod, PTimerApcRoutine pfnCompletionRoutine, IntPtr lpArgToCompletionRoutine, bool fResume);

  [DllImport("kernel32.dll", SetLastError = true)]
  private static extern bool CancelWaitableTimer(SafeWaitHandle hTimer);

  #endregion

  #region Instance Variables

  private readonly int _id;
  private readonly SafeWaitHandle _handle;
  /// <summary>
  /// Kept in a field so the delegate passed to native code stays reachable for as long as the timer
  /// may call it.
  /// </summary>
  private readonly PTimerApcRoutine _timerRoutine;
  private readonly Thread _thread;
  private readonly CancellationTokenSource _cancellationSource = new();
  /// <summary>
  /// Set by Stop and by disposal to release the thread from its wait on the armed timer.
  /// </summary>
  private readonly AutoResetEvent _timerDone = new(initialState: false);
  private readonly ManualResetEventSlim _isRunning = new(initialState: false);
  private DateTimeOffset _lastTick;
  private TimeSpan _interval;
  private bool _isRepeatable;

  #endregion

  #region CTor/DTor Methods

  public PrecisionTimer()
  {
    // Create a waitable timer
    _handle = CreateWaitableTimer(IntPtr.Zero, bManualReset: false, lpTimerName: null);
    if (_handle == null)
    {
      throw new Win32Exception();
    }

    _id = Interlocked.Increment(ref _nextId);
    _timers.TryAdd(_id, this);
    _timerRoutine = TimerRoutine;

    _thread = new Thread(ThreadProc);
    _thread.IsBackground = true;
    _thread.Start(); // Immediately suspend the thread on start-up so the timer can start later
  }


  protected override void DisposeManaged()
  {
    // Removed first, so a completion that fires during disposal finds no entry and returns.
    _ = _timers.TryRemove(_id, out _);

    try
    {
      Stop();
    }
    catch { /* Don't care */ }
    finally
    {
      // Cancelling makes the thread's wait on the running event throw, and setting the done event
      // frees it if it is blocked on the timer, so the thread can exit before the task below
      // disposes what it uses.
      _cancellationSource.Cancel();
      _timerDone.Set();

      // Wrap the disposal logic in a task
      // This will ensure the handle and events aren't disposed too early, or before the thread has a chance to
      // start.
      var thread = _thread;
      var cancellationSource = _cancellationSource;
      var timerDone = _timerDone;
      var handle = _handle;
      _ = Task.Run(() =>
      {
        // Wait for thread exit before disposing unmanaged objects
        thread.Join();

        // Safe to dispose now
        cancellationSource.Dispose();
        timerDone.Dispose();
        handle.Dispose();
      });

      base.DisposeManaged();
    }
  }

  #endregion

  #region Properties

  public TimeSpan Interval
  {
    get => _interval;
    set
    {
      if (_interval == value)
      {
        return;
      }

      _interval = value;
      if (!IsRunning)
      {
        return;
      }

      // Stop cancels the native timer and Start lets the thread re-arm it, which picks up the new
      // interval.
      Stop();
      Start();
    }
  }

  public bool IsRepeatable
  {
    get => _isRepeatable;
    set
    {
      if (_isRepeatable == value)
      {
        return;
      }

      _isRepeatable = value;
      if (!IsRunning)
      {
        return;
      }

      Stop();
      Start();
    }
  }

  public bool IsRunning
  {
    get => _isRunning.IsSet;
    private set
    {
      if (value)
      {
        _isRunning.Set();
      }
      else
      {
        _isRunning.Reset();
      }
    }
  }

  public Action<TimeSpan> Tick { get; set; }

  #endregion

  #region Methods

  public void Start()
  {
    if (IsRunning)
    {
      return;
    }

    // Only signals the thread; the native timer is armed on that thread in SetTimer, not here.
    IsRunning = true;
  }

  public void Stop()
  {
    if (!IsRunning)
    {
      return;
    }

    IsRunning = false;

    if (!CancelWaitableTimer(_handle))
    {
      throw new Win32Exception();
    }

    // Wakes the thread so it goes back to waiting for the next Start instead of waiting on a
    // cancelled timer.
    _timerDone.Set();
  }

  #endregion

  #region Threading Methods

  private void ThreadProc()
  {
    var cancelToken = _cancellationSource.Token;

    try
    {
      while (!cancelToken.IsCancellationRequested)
      {
        // Wait for timer to get started
        WaitForRunSignal();

        // The timer will need to be started so it can continue triggering at the appropriate interval
        SetTimer();

        // Wait for timer to finish
        WaitForTimerDone();
      }
    }
    catch (OperationCanceledException)
    {
      // Don't care
    }
    catch (Exception)
    {
      // Don't care. This thread should've been closed before disposal.
    }


    #region Local Methods

    void WaitForRunSignal()
    {
      _isRunning.Wait(cancelToken);
    }

    void WaitForTimerDone()
    {
      _timerDone.WaitOne();
    }

    #endregion
  }

  #endregion

  #region Helper Methods

  private void SetTimer()
  {
    // Baseline for the elapsed time reported with the first Tick.
    _lastTick = DateTimeOffset.Now;

    // A negative due time is relative, in 100-nanosecond units like TimeSpan ticks: 10 ms gives
    // dueTime -100000 and, if repeatable, period 10. Fractional milliseconds in the period are
    // truncated, so 2.5 ms repeats every 2 ms.
    var dueTime = -Interval.Ticks;
    var period = IsRepeatable ? (int)Interval.TotalMilliseconds : 0; // 0 means only trigger once
    if (!SetWaitableTimer(_handle, ref dueTime, period, _timerRoutine, _id, fResume: false))
    {
      throw new Win32Exception();
    }
  }

  private static void TimerRoutine(IntPtr lpArgToCompletionRoutine, uint dwTimerLowValue, uint dwTimerHighValue)
  {
    if (!_timers.TryGetValue((int)lpArgToCompletionRoutine, out var timer))
    {
      return;
    }

    // The two values form a FILETIME, converted here to local time.
    var currentTick = DateTimeOffset.FromFileTime(((long)dwTimerHighValue << 32) | dwTimerLowValue);
    timer.OnTimer(currentTick);
  }

  private void OnTimer(DateTimeOffset currentTick)
  {
    // A one-shot timer is marked stopped before Tick runs, so the handler sees IsRunning as false.
    if (!IsRepeatable)
    {
      Stop();
    }

    var elapsedTime = currentTick - _lastTick;

    Tick?.Invoke(elapsedTime);

    _lastTick = currentTick;
  }

  #endregion
}
