/*
 * Holds a lazily created value under a lock. Each Access calls create when no value is stored and
 * runs the callback while the lock is held. Reset stores the given value, or null by default, so
 * that the next Access creates the value again.
 */
using System;
using System.Threading;

namespace ZALSAREL;

public class LockedNullableResource<TResource>(Func<TResource> create) where TResource : struct
{
    private Func<TResource> create = create;
    private readonly Lock _lock = new();
    private TResource? _resource = null;

    public void Access(Action<TResource> action)
    {
        using var scope = _lock.EnterScope();
        action(_resource ??= create());
    }
    public TValue Access<TValue>(Func<TResource, TValue> func)
    {
        using var scope = _lock.EnterScope();
        return func(_resource ??= create());
    }
    public void Reset(TResource? newValue = null)
    {
        using var scope = _lock.EnterScope();
        _resource = newValue;
    }
}
