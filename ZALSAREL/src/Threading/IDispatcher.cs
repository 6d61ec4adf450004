/*
 * Declares the contract for scheduling work: queueing actions, running delegates on the thread
 * pool, reading values through Access, and creating timers through CreateTimer.
 */
using System;
using System.Threading.Tasks;

namespace ZALSAREL.Threading
{
    public interface IDispatcher
    {
        bool HasAccessToCurrentThread { get; }

        IDispatcherTimer CreateTimer();

        void Enqueue(Action action);

        void Enqueue<T>(Action<T> action, T obj);

        void EnqueueAfter(Action action);

        void RunInThreadPool(Func<Task> func);

        void RunInThreadPool(Action action);

        void RunInThreadPoolThenEnqueue(Action action, Action dispatch);

        void Access(Action action);

        TValue Access<TValue>(Func<TValue> func);

        /// <summary>
        /// Pairs a task with a timeout and a fallback value of the same type as the task's result.
        /// </summary>
        Task<TValue> RunWithTimeoutAsync<TValue>(Task<TValue> task, TimeSpan timeout, TValue defaultTimeoutValue);
    }
}
