/*
 * Contract to queue actions, optionally with a typed argument passed to them, report
 * current-thread access and create timers.
 */
using System;

namespace ZALSAREL.Threading
{
    public interface IDispatcher 
    {
        bool HasAccessToCurrentThread
        {
            get;
        }

        IDispatcherTimer CreateTimer();

        void Enqueue(Action action);

        void Enqueue<T>(Action<T> action, T obj);
    }
}
