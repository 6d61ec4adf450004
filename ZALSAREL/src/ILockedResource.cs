namespace ZALSAREL;

/// <summary>
/// Manages a resource allowing synchronized access.
/// </summary>
/// <typeparam name="TResource">The type of the resource; covariant, so a resource of a derived controller type serves callers of its base type.</typeparam>
public interface ILockedResource<out TResource> : IDisposable
    where TResource : IDisposable
{
    /// <summary>
    /// Synchronizes access to the resource.
    /// </summary>
    /// <param name="action">The action to call on the resource.</param>
    public void Access(Action<TResource> action);

    /// <summary>
    /// Synchronizes access to the resource.
    /// </summary>
    /// <typeparam name="TValue">The type of the value returned.</typeparam>
    /// <param name="func">The Func to call on the resource.</param>
    /// <returns>The value returned by the action.</returns>
    public TValue Access<TValue>(Func<TResource, TValue> func)
        where TValue : class;

    /// <summary>
    /// Reset the resource.
    /// </summary>
    public void Reset();
}
