using System.Reactive.Subjects;

namespace ZALSAREL.App;

/// <summary>
/// Subject that supports an ObserverPriority
/// </summary>
/// <typeparam name="T">The type of data being provided</typeparam>
public interface IPrioritySubject<T> : ISubject<T>
{
    /// <summary>
    /// Subscribing with ObserverPriority preference. Optional.
    /// </summary>
    public new IDisposable Subscribe(
                        IObserver<T> observer,
                        ObserverPriority preference);
    
    /// <summary>
    /// Casts self satisfing IPriorityObservable
    /// </summary>
    /// <returns>IPriorityObservable</returns>
    public IPriorityObservable<T> AsObservable();
}
