/*
 * Signals and listens for window-activation requests through a named auto-reset event whose name
 * comes from a hash of the process path and user name, so processes started from the same
 * executable by the same user share one event. SignalActivation sets the event, and
 * CreateWindowActivationListener waits for it in a thread-pool loop, calling the callback each
 * time it fires. Disposing the returned subscription cancels the token, which releases the wait
 * and ends the loop.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.Windows.AppLifecycle;
using Windows.ApplicationModel.Activation;

namespace ZALSAREL.App;

internal static class WindowActivationHelper
{
    /// <summary>
    /// The token must be set before the event name, so the order of these two field declarations
    /// matters.
    /// </summary>
    private static readonly string kToken = GenerateApplicationToken();
    private static readonly string kActivationEventName = @$"Global\ZALSAREL_ActivateWindow_{kToken}";

    public static IDisposable CreateWindowActivationListener(Action onActivationSignaled)
    {
        var cts = new CancellationTokenSource();
        var cancellationToken = cts.Token;
        _ = Task.Run(() =>
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    using var activationEvent = CreateActivationEvent();
                    // Index 0 means the named event fired; index 1 means cancellation, after which
                    // the while condition ends the loop.
                    var index = WaitHandle.WaitAny(new[] { activationEvent, cancellationToken.WaitHandle });
                    if (index == 0)
                    {
                        onActivationSignaled();
                    }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch
                {
                    // ignore
                }
            }
        }, cancellationToken);

        return new WindowActivationListenerSubscription(cts);
    }

    private static string GenerateApplicationToken()
    {
        var processPath = Environment.ProcessPath
                          ?? Assembly.GetEntryAssembly()?.GetName()?.Name
                          ?? string.Empty;
        var userName = Environment.UserName;
        var source = $"{processPath}_{userName}";
        using var sha = SHA256.Create();
        var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
        // Keeps the first 16 hex characters, which is 8 of the 32 hash bytes.
        return Convert.ToHexString(hash)[..16];
    }

    private static EventWaitHandle CreateActivationEvent()
    {
        // Opens the event if it already exists or creates it unsignaled; auto-reset means each Set
        // releases one waiter.
        return new EventWaitHandle(false, EventResetMode.AutoReset, kActivationEventName);
    }

    public static void SignalActivation(this AppInstance appInstance)
    {
        try
        {
            using var activationEvent = CreateActivationEvent();
            activationEvent.Set();
        }
        catch
        {
            // ignore
        }
    }

    private sealed class WindowActivationListenerSubscription : IDisposable
    {
        private CancellationTokenSource _cancellationTokenSource;
        private bool _disposed;

        public WindowActivationListenerSubscription(CancellationTokenSource cancellationTokenSource)
        {
            _cancellationTokenSource = cancellationTokenSource;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Repeated Dispose calls return here, so the token source is cancelled and disposed
            // only once.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                _cancellationTokenSource.Cancel();
                _cancellationTokenSource.Dispose();
            }

            _disposed = true;
        }

        ~WindowActivationListenerSubscription()
        {
            Dispose(false);
        }
    }
}
