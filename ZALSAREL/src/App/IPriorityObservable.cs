namespace ZALSAREL.App;

/// <summary>
/// Types of ObserverPriority.
/// </summary>
public enum ObserverPriority
{
    /// <summary>
    /// Members are declared from lowest to highest, so the ordinal values rise with priority;
    /// reordering changes any comparison done on them.
    /// </summary>
    Lowest,
    BelowNormal,
    Normal,
    AboveNormal,
    Highest
}

/// <summary>
/// Observable that supports an ObserverPriority.
/// </summary>
/// <typeparam name="T">The type of data being provided.</typeparam>
public interface IPriorityObservable<T> : IObservable<T>
{
    /// <summary>
    /// Subscribing with ObserverPriority preference. Optional.
    /// </summary>
    public IDisposable Subscribe(
                        IObserver<T> observer,
                        ObserverPriority preference);
}
