using CommunityToolkit.Diagnostics;
using System.Runtime.ExceptionServices;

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

	protected override void DisposeManaged()
	{
		base.DisposeManaged();

		// The resource is disposed on the dispatcher as Reset does it; the event only after that.
		Reset();
		_access.Dispose();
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
			RunOnDispatcher(() => action(_resource ??= _create()));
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
			// Written by the dispatcher thread; it is read only after the wait returns, so it
			// already holds the result of func.
			TValue value = default!;
			RunOnDispatcher(() => value = func(_resource ??= _create()));
			return value;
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
			RunOnDispatcher(() => Dispose(ref _resource));
		}
	}

	/// <summary>
	/// Queues the work on the dispatcher and waits for it; an exception from the work is rethrown
	/// on the calling thread after the event is set, so a failure can't leave the caller waiting.
	/// </summary>
	private void RunOnDispatcher(Action work)
	{
		// The lock lets only one caller at a time use the shared event, so a Set from one
		// request cannot release a different caller.
		lock (_lock)
		{
			ExceptionDispatchInfo? error = null;
			_dispatcher.Enqueue(() =>
			{
				try
				{
					work();
				}
				catch (Exception ex)
				{
					error = ExceptionDispatchInfo.Capture(ex);
				}
				finally
				{
					_access.Set();
				}
			});
			_access.Wait();
			// Reset is done here rather than in the queued delegate, so the event is closed
			// again before the lock lets the next caller in.
			_access.Reset();
			error?.Throw();
		}
	}

	readonly object _lock = new();
	readonly ManualResetEventSlim _access = new(false);

	readonly Threading.IDispatcher _dispatcher;
	readonly Func<TResource> _create;

	TResource? _resource;
}
