/*
 * Reports process creation and exit as (pid, action) pairs by polling a trace session that the
 * service client runs. The first read of Action starts a trace through Client, keeps the returned
 * trace id and wait handle, and starts a background thread. That thread waits on the handle or on
 * cancellation, asks the client which pids started and stopped, and pushes each one into the
 * shared subject. RunShutdown cancels the thread's wait, stops the trace if one was started, and
 * disposes the handle, the token source and the subject.
 */
using ZALSAREL.Logging;
using ZALSAREL.Service.API;
using ZALSAREL.Service.API.Process;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Reactive.Disposables.Fluent;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace ZALSAREL.Processes;

public class ProcessClient(IServiceProvider services) : IProcessClient, IShutdown
{
	#region IShutdown
	/// <summary>
	/// Cancel runs first so that the query thread leaves its loop when it next wakes. The trace
	/// stop is sent only when a trace id was actually obtained.
	/// </summary>
	public void RunShutdown()
	{
		_cancellationTokenSource?.Cancel();

		if (_processTraceId is not null)
		{
			Client.SendTraceStop(_processTraceId);
		}

		_disposables.Dispose();
		_action.Dispose();
	}
	#endregion

	#region IProcessClient
	public IObservable<(int pid, ProcessClientAction action)> Action
	{
		get
		{
			//	Tracing is started on first access
			if (_processTraceId == null)
			{
				try
				{
					// If SendTraceStart yields no tuple or throws, no id is stored, so the next
					// read of Action tries to start tracing again.
					if (Client.SendTraceStart() is (var processTraceId, var eventWaitHandle))
					{
						_processTraceId = processTraceId;

						_eventWaitHandle = eventWaitHandle;
						// The handle and the token source join _disposables so that RunShutdown
						// releases them together.
						_eventWaitHandle.DisposeWith(_disposables);

						_cancellationTokenSource = new CancellationTokenSource();
						_cancellationTokenSource.DisposeWith(_disposables);

						_thread = new Thread(QueryThreadProc)
						{
							IsBackground = true
						};
						_thread.Start();
					}
				}
				catch (Exception e)
				{
					Logger.BuildLog("Failed to start process tracing")
						.WithCaller()
						.WithException(e)
						.LogError();
				}
			}

			// Every caller gets a view of the same subject, whether or not tracing started.
			// AsObservable hides the subject, so callers cannot push events into it.
			return _action.Access(static x => x.AsObservable());
		}
	}

	public string? GetFullPath(int pid)
	{
		try
		{
			// A pid that no longer exists, or a main module that cannot be read, ends in the catch
			// and returns null instead of throwing.
			using var process = Process.GetProcessById(pid);
			return process.MainModule?.FileName;
		}
		catch
		{
			return null;
		}
	}

	#endregion

	#region private
	/// <summary>
	/// Logger and Client are resolved from the service provider on first use and then cached in
	/// their fields.
	/// </summary>
	internal ILogger Logger => _logger ??= _services.GetLogger<ProcessClient>();
	internal IProcessClientServiceRequest Client => _client ??= _services.GetRequiredService<IProcessClientServiceRequest>();

	private void QueryThreadProc()
	{
		try
		{
			if (_eventWaitHandle is not null && _cancellationTokenSource?.Token is var cancellationToken && cancellationToken is not null)
			{
				while (true)
				{
					//	Wait for either the service object to signal, or the user cancellation token to be triggered
					WaitHandle.WaitAny([_eventWaitHandle, cancellationToken.Value.WaitHandle]);
					// This is checked after every wake-up, so a cancel that arrives together with
					// a trace signal ends the loop without a final query.
					if (cancellationToken.Value.IsCancellationRequested)
					{
						break;
					}

					//	Request new information from the service object
					if (_processTraceId is not null && Client.SendTraceQuery(_processTraceId) is (var tracesStarted, var tracesStopped))
					{
						_action.Access(x =>
						{
							// Within one Access call, Created events for all started pids are
							// pushed before Destroyed events for the stopped pids.
							tracesStarted.ForEach(pid => x.OnNext((pid, ProcessClientAction.Created)));
							tracesStopped.ForEach(pid => x.OnNext((pid, ProcessClientAction.Destroyed)));
						});
					}
				}
			}
		}
		catch
		{

		}
	}
	#endregion

	#region private fields
	private IServiceProvider _services = services;
	private ILogger? _logger = null;
	private IProcessClientServiceRequest? _client = null;
	private ProcessTraceId? _processTraceId = null;

	private EventWaitHandle? _eventWaitHandle = null;
	private CancellationTokenSource? _cancellationTokenSource = null;
	private Thread? _thread = null;

	private readonly CompositeDisposable _disposables = [];

	private readonly ThreadLockedResource<Subject<(int, ProcessClientAction)>> _action = new(() => new());
	#endregion
}
