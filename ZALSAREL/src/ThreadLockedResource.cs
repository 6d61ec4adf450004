using System.Runtime.ExceptionServices;

namespace ZALSAREL;

/// <summary>
/// Owns a dedicated worker thread that creates, uses and disposes the resource, so every access
/// runs on that one thread.
/// </summary>
public class ThreadLockedResource<TResource> : Disposable, ILockedResource<TResource>
	where TResource : IDisposable
{
	public ThreadLockedResource(Func<TResource> create)
	{
		_create = create;

		// The thread starts in the constructor and keeps running until Dispose stops it.
		_thread.Start(this);
	}

	protected override void DisposeManaged()
	{
		base.DisposeManaged();

		// The flag is cleared before the signal, so the woken worker sees it and leaves its loop
		// instead of running stale work.
		_isRunning = false;
		_access.Set();
		// The worker disposes the resource before it exits; the wait handles are disposed only
		// after Join, once the worker can no longer touch them.
		_thread.Join();

		_access.Dispose();
		_endAccess.Dispose();

		RethrowIfFaulted();
	}

	public void Access(Action<TResource> action)
	{
		lock (_lock)
		{
			// Only one request is published at a time under the lock, and the worker checks
			// _action before _func.
			_action = action;
			_access.Set();
			_endAccess.WaitOne();

			RethrowIfFaulted();
		}
	}

	public TValue Access<TValue>(Func<TResource, TValue> func)
		where TValue : class
	{
		lock (_lock)
		{
			_func = func;
			_access.Set();
			_endAccess.WaitOne();

			RethrowIfFaulted();

			// The worker stores the result as an object, so the cast here restores TValue; it is
			// cleared afterwards so it does not keep the value alive.
			var result = (TValue)_result!;
			_result = null;
			return result;
		}
	}

	public void Reset()
	{
		lock (_lock)
		{
			// Disposal is sent to the worker as an action, so the resource is disposed on the
			// thread that created it.
			_action = _ => Dispose(ref _resource);
			_access.Set();
			_endAccess.WaitOne();

			RethrowIfFaulted();
		}
	}

	private static void ThreadProc(object? obj)
	{
		(obj as ThreadLockedResource<TResource>)?.ThreadProc();
	}

	private void ThreadProc()
	{
		// Each signal on _access either wakes the worker for one request or, after Dispose, ends
		// the loop.
		while (_access.WaitOne())
		{
			if (!_isRunning)
			{
				try
				{
					Dispose(ref _resource);
				}
				catch (Exception error)
				{
					_exceptionDispatchInfo = ExceptionDispatchInfo.Capture(error);
				}
				break;
			}

			try
			{
				if (_action is { } action)
				{
					action(_resource ??= _create());
					_action = null;
				}
				else if (_func is { } func)
				{
					_result = func(_resource ??= _create());
					_func = null;
				}
			}
			catch (Exception error)
			{
				// The request slots are cleared on failure, so a failed call is not run again on
				// the next signal.
				_action = null;
				_func = null;
				_result = null;

				// The exception needs to be preserved so that it can be rethrown later in the right thread.
				_exceptionDispatchInfo = ExceptionDispatchInfo.Capture(error);
			}
			finally
			{
				// Runs whether or not the work failed, so the waiting caller always wakes and can
				// rethrow.
				_endAccess.Set();
			}
		}
	}

	private void RethrowIfFaulted()
	{
		if (_exceptionDispatchInfo is null)
		{
			return;
		}

		// Safe data race: it's fine if we miss a write operation, which would just result in a duplicated exception being thrown.
		var exceptionDispatchInfo = _exceptionDispatchInfo;
		_exceptionDispatchInfo = null;
		// Throw keeps the original stack trace of the exception raised on the worker thread.
		exceptionDispatchInfo.Throw();
	}

	private readonly Func<TResource> _create;
	private TResource? _resource;

	private Action<TResource>? _action = null;
	private Func<TResource, object>? _func = null!;
	private object? _result;
	private ExceptionDispatchInfo? _exceptionDispatchInfo = null; // Non-null if an error occurred within the thread

	private readonly object _lock = new();
	private readonly Thread _thread = new(ThreadProc!);
	private readonly AutoResetEvent _access = new(false);
	private readonly AutoResetEvent _endAccess = new(false);

	private bool _isRunning = true; // Indicates whether the thread is running
}
