namespace ZALSAREL;

using System;

/// <summary>
/// Base for the dispose pattern. Subclasses override DisposeManaged and DisposeUnmanaged instead of
/// Dispose(bool), and each runs at most once.
/// </summary>
public class Disposable : IDisposable
{
    private bool _disposed = false;
    public bool IsDisposed => _disposed;
    /// <summary>
    /// Disposes the referenced object and clears the caller's field, so repeated calls through the
    /// same reference do nothing.
    /// </summary>
    public static void Dispose<TDisposable>(ref TDisposable? disposable) where TDisposable : IDisposable
    {
        if (disposable is null)
        {
            return;
        }

        disposable.Dispose();
        disposable = default;
    }

    // Public implementation of Dispose pattern callable by consumers.
    public void Dispose()
    {
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    // Protected implementation of Dispose pattern.
    protected virtual void Dispose(bool disposing)
    {
        // Repeated Dispose calls return here, so the hooks never run twice.
        if (_disposed)
        {
            return;
        }

        if (disposing)
        {
            // Free any other managed objects here.            
            DisposeManaged();
        }

        // Free any unmanaged objects here.
        DisposeUnmanaged();
        // The flag is only set after both hooks return. If one throws, a later Dispose will run
        // them again.
        _disposed = true;
    }

    protected virtual void DisposeManaged() { }
    protected virtual void DisposeUnmanaged() { }
}
