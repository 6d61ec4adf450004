namespace ZALSAREL;

using System.Collections.ObjectModel;

///<summary>
///A ReadOnlyObservableCollection subscribing to a reactive observable with
///its disposable attached
///</summary>
internal sealed class SubscribedReadOnlyObservableCollection<T> : ReadOnlyObservableCollection<T>, IDisposable
{
    private IDisposable cb;

    /// <summary>
    /// Wraps collection live, but takes ownership of subscription only.
    /// </summary>
    public SubscribedReadOnlyObservableCollection(ObservableCollection<T> collection, IDisposable subscription) :
        base(collection)
    {
        cb = subscription;
    }

    public void Dispose()
    {
        // Stops the feed; the wrapped collection keeps its current items.
        cb.Dispose();
        GC.SuppressFinalize(this);
    }
}
