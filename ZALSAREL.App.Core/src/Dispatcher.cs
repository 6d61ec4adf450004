using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Microsoft.UI.Dispatching;
using Microsoft.Extensions.DependencyInjection;
using ZALSAREL.Logging;
using ZALSAREL.Threading;

namespace ZALSAREL.App
{
    public class Dispatcher : IDispatcher
    {
        IServiceProvider services = null!;
        DispatcherQueue dispatcherQueue;

        public Dispatcher(IServiceProvider services, DispatcherQueue queue)
        {
            this.services = services;
            this.dispatcherQueue = queue;
        }

        /// <summary>
        /// true if the calling thread can access the service.
        /// </summary>
        public bool HasAccessToCurrentThread => this.dispatcherQueue.HasThreadAccess;

        public IDispatcherTimer CreateTimer()
        {
            return new DispatcherTimer(this.dispatcherQueue);
        }

        private ILogger<Dispatcher> Logger => services.GetLogger<Dispatcher>();

        public void Enqueue(Action action)
        {
            try
            {
                // Runs inline when already on the UI thread, so its effects are visible before
                // Enqueue returns.
                if (HasAccessToCurrentThread) // execute in current thread
                {
                    action();
                }
                else
                {
                    EnqueueAfter(action); // execute on a foreign thread
                }
            }
            catch(Exception ex)
            {
                Logger.LogError($"Enqueue. Exception.", ex);
            }
        }

        /// <summary>
        /// Requests to enqueue the action on a UI thread after the current execution context.
        /// Always invokes the action later even if the caller is already running on a UI thread.
        /// </summary>
        public void Enqueue<T>(Action<T> action, T obj) => Enqueue(() => action(obj));

        public void EnqueueAfter(Action action)
        {
            try
            {
                var success = this.dispatcherQueue.TryEnqueue(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError($"EnqueueAfter callback. Exception.", ex);
                    }
                });

                // A refused enqueue (for example, a queue that is shutting down) throws here and
                // is logged below, so callers never see the failure.
                Guard.IsTrue<DispatcherFailedToEnqueueException>(success);
            }
            catch (Exception ex)
            {
                Logger.LogError($"EnqueueAfter. Exception.", ex);
            }
        }

        public void RunInThreadPool(Func<Task> func)
        {
            // Task.Run may be overloaded for Func<Task>. Force lambda explicitly to Action
            _ = Task.Run((Action)(async () =>
            {
                try
                {
                    await func();
                }
                catch (Exception ex)
                {
                    Logger.LogError($"RunInThreadPool. Exception.", ex);
                }
            }));
        }

        public void RunInThreadPool(Action action)
        {
            // Exceptions from action stay in the discarded task and are not logged.
            _ = Task.Run(action);
        }

        public void RunInThreadPoolThenEnqueue(Action action, Action dispatch)
        {
            // dispatch runs only if action finished without throwing; a fault or cancellation
            // skips it silently.
            _ = Task.Run(action).ContinueWith(_ => Enqueue(dispatch), TaskContinuationOptions.OnlyOnRanToCompletion);
        }

        /// <summary>
        /// Enqueue and wait.
        /// Note. deadlock may happen if called from other threads and dispatcher thread is waiting for that thread.
        /// </summary>
        public void Access(Action action)
        {
            try
            {
                if (HasAccessToCurrentThread)
                {
                    action();
                    return;
                }

                var done = new System.Threading.ManualResetEventSlim(false);
                // The caller lacks thread access, so the work is queued directly; if the queue
                // refuses it, the guard throws and the wait below is skipped.
                var queued = this.dispatcherQueue.TryEnqueue(() =>
                {
                    try { action(); }
                    catch (Exception ex) { Logger.LogError($"Access callback. Exception.", ex); }
                    finally { done.Set(); }
                });
                Guard.IsTrue<DispatcherFailedToEnqueueException>(queued);
                // Blocks until the callback runs; if the UI thread is itself waiting on this
                // thread, neither proceeds.
                done.Wait();
            }
            catch (Exception ex)
            {
                Logger.LogError($"Access. Exception.", ex);
            }
        }

        /// <summary>
        /// Returns default when func throws, on either thread path, since the exception is logged
        /// and not rethrown.
        /// </summary>
        public TValue? Access<TValue>(Func<TValue> func)
        {
            TValue? value = default;

            try
            {
                if (HasAccessToCurrentThread)
                    return func();

                var done = new System.Threading.ManualResetEventSlim(false);
                var queued = this.dispatcherQueue.TryEnqueue(() =>
                {
                    // value is written on the UI thread and read after done.Wait, which orders the
                    // write before the read.
                    try { value = func(); }
                    catch (Exception ex) { Logger.LogError($"Access callback. Exception.", ex); }
                    finally { done.Set(); }
                });
                Guard.IsTrue<DispatcherFailedToEnqueueException>(queued);
                done.Wait();
            }
            catch (Exception ex)
            {
                Logger.LogError($"Access. Exception.", ex);
            }

            return value;
        }

        public async Task<TValue?> RunWithTimeoutAsync<TValue>(Task<TValue> task, TimeSpan timeout, TValue defaultTimeoutValue)
        {
            try
            {
                // The losing task is not cancelled; a task that finishes late keeps running and
                // its result is dropped.
                if (await Task.WhenAny(task, Task.Delay(timeout)) == task)
                {
                    // task completed within timeout
                    return await task;
                }
               
                // timeout / go default
                return defaultTimeoutValue;
            }
            catch (Exception ex)
            {
                // A faulted task is logged and mapped to the same fallback as a timeout.
                Logger.LogError($"Exception.", ex);
            }

            return defaultTimeoutValue;
        }
    }
}
