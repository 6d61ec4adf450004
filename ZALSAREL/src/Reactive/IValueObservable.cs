namespace ZALSAREL.Reactive;

/// <summary>
/// An observable that can return its current value.
/// </summary>
public interface IValueObservable<out T>: IObservable<T>
{
    /// <summary>
    /// The current value.
    /// </summary>
    T Value { get; }
}
