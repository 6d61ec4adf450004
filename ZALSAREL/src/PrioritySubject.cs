/*
 * Broadcasts values to observers in descending priority order, holding each observer only through
 * a weak reference so that dead ones are dropped on the next notification. Each OnNext ends with
 * OnCompleted for every observer, or, if any observer throws, with OnError for every observer.
 */
namespace ZALSAREL;

using ZALSAREL.App;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Subjects;

public sealed class PrioritySubject<T> : IPrioritySubject<T>, IPriorityObservable<T>
{
  #region Fields

  /// <summary>
  /// Shared with every Subscriber handed out, which removes its own entry from this same list.
  /// </summary>
  private IList<(ObserverPriority Priority, WeakReference WrObserver)> _observers = new List<(ObserverPriority Priority, WeakReference WrObserver)>();

  #endregion

  #region Methods

  public IPriorityObservable<T> AsObservable()
  {
    return this;
  }

  public void OnCompleted()
  {
    GetActiveSubscriptionsInPriorityOrder()
      .ForEach(x => x.OnCompleted());
  }

  public void OnError(Exception error)
  {
    GetActiveSubscriptionsInPriorityOrder()
      .ForEach(x => x.OnError(error));
  }

  public void OnNext(T value)
  {
    try
    {
      // Observers ahead of one that throws have already received the value and then also receive
      // OnError.
      GetActiveSubscriptionsInPriorityOrder()
        .ForEach(x => x.OnNext(value));

      // Since we have successfully made it through, everything worked, so end the chain with OnComplete
      OnCompleted();
    }
    catch (Exception ex)
    {
      OnError(ex);
    }
  }

  private IEnumerable<IObserver<T>> GetActiveSubscriptionsInPriorityOrder()
  {
    // Remove all weak references to dead subscriptions
    _observers.RemoveAll(x => !x.WrObserver.IsAlive);

    // OrderByDescending is stable, so observers of equal priority are notified in subscription
    // order.
    return _observers
      .OrderByDescending(x => x.Priority)
      .Select(x => x.WrObserver.Target)
      .Cast<IObserver<T>>();
  }

  public IDisposable Subscribe(IObserver<T> observer)
  {
    return Subscribe(observer, priority: ObserverPriority.Normal);
  }

  public IDisposable Subscribe(IObserver<T> observer, ObserverPriority priority)
  {
    _observers.Add((priority, new WeakReference(observer)));
    // The Subscriber keeps a strong reference to the observer, so its entry stays alive as long as
    // the returned handle is reachable.
    return new Subscriber(_observers, observer);
  }

  #endregion

  #region Helper Methods

  private sealed class Subscriber : IDisposable
  {
    #region Fields

    private IList<(ObserverPriority Priority, WeakReference WrObserver)> _observers;
    private IObserver<T> _observer;

    #endregion

    #region CTor/DTor Methods

    public Subscriber(IList<(ObserverPriority Priority, WeakReference WrObserver)> observers, IObserver<T> observer)
    {
      _observers = observers;
      _observer = observer;
    }

    #endregion

    #region Methods

    public void Dispose()
    {
      if (!_observers.Any())
      {
        return;
      }

      // Matches by reference; if the same observer was subscribed twice, one Dispose removes only
      // the first entry. No match yields a default tuple, whose null reference is checked next.
      var observer = _observers
        .FirstOrDefault(x => (x.WrObserver.Target as IObserver<T>) == _observer);

      if (observer.WrObserver is null)
      {
        return;
      }

      _ = _observers.Remove(observer);
    }

    #endregion
  }
  #endregion

}
