using CommunityToolkit.Diagnostics;

namespace ZALSAREL;

/// <summary>
/// Gives access to a resource that lives on the dispatcher's thread; the resource is created lazily
/// on first access and recreated after Reset.
/// </summary>
public class DispatcherLockedResource<TResource> : Disposable, ILockedResource<TResource>
	where TResource : IDisposable
{
	public DispatcherLockedResource(Threading.IDispatcher dispatcher, Func<TResource> create)
	{
		_dispatcher = dispatcher;
		_create = create;
	}

	public void Access(Action<TResource> action)
	{
		// On the owning thread the call runs inline, because queuing and then waiting would block
		// the very thread that has to run the work.
		if (_dispatcher.HasAccessToCurrentThread)
		{
			action(_resource ??= _create());
		}
		else
		{
			// The lock lets only one caller at a time use the shared event, so a Set from one
			// request cannot release a different caller.
			lock (_lock)
			{
				_dispatcher.Enqueue(() =>
				{
					action(_resource ??= _create());
					_access.Set();
				});
				_access.Wait();
				// Reset is done here rather than in the queued delegate, so the event is closed
				// again before the lock lets the next caller in.
				_access.Reset();
			}
		}
	}

	public TValue Access<TValue>(Func<TResource, TValue> func)
		where TValue : class
	{
		if (_dispatcher.HasAccessToCurrentThread)
		{
			return func(_resource ??= _create());
		}
		else
		{
			lock (_lock)
			{
				// Written by the dispatcher thread; it is read only after Wait returns, so it
				// already holds the result of func.
				TValue value = default!;
				_dispatcher.Enqueue(() =>
				{
					value = func(_resource ??= _create());
					_access.Set();
				});
				_access.Wait();
				_access.Reset();
				return value;
			}
		}
	}

	public void Reset()
	{
		if (_dispatcher.HasAccessToCurrentThread)
		{
			Dispose(ref _resource);
		}
		else
		{
			lock (_lock)
			{
				_dispatcher.Enqueue(() =>
				{
					Dispose(ref _resource);
					_access.Set();
				});
				_access.Wait();
				_access.Reset();
			}
		}
	}

	readonly object _lock = new();
	readonly ManualResetEventSlim _access = new(false);

	readonly Threading.IDispatcher _dispatcher;
	readonly Func<TResource> _create;

	TResource? _resource;
}
