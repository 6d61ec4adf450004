using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace ZALSAREL;

// An observable object associated with a notifier object
// This allows to subscribe either to PropertyChanged or PropertyChanging event
// Each observable in a chain can thus subscribe in the correct order to create deterministic behaviors
// ie. first notify 'this' observer, then the next, and so on. nothing is lost, nothing is randomized
public class NotifierObservable<TPropertyChangeEventHandler, TPropertyChangeEventArgs> : Disposable, IObservable<TPropertyChangeEventArgs>
	where TPropertyChangeEventArgs : EventArgs
{
	internal NotifierObservable(Notifier notifier)
	{
		Notifier = notifier;

		// The handler type decides which event is bridged; any handler type other than
		// PropertyChangingEventHandler is wired to PropertyChanged.
		_propertyChangeDisposable = typeof(TPropertyChangeEventHandler) == typeof(PropertyChangingEventHandler)
			? Observable.FromEventPattern<PropertyChangingEventHandler, TPropertyChangeEventArgs>(
				handler => notifier.PropertyChanging += handler,
				handler => notifier.PropertyChanging -= handler).Subscribe(x =>
				{
					// set first the property observable object. This allows to observe property first and can set the correct order
					// to prevent to be lost in subscriber deep chains
					_subject.OnNext(x.EventArgs);
					// Only properties already registered through ForProperty receive a
					// per-property OnNext; a null property name skips this step.
					if ((x.EventArgs as PropertyChangingEventArgs)!.PropertyName is { } propertyName
						&& _propertyObservers.TryGetValue(propertyName, out var observable))
					{
						observable.InvokeOnNext();
					}
				}) :
			Observable.FromEventPattern<PropertyChangedEventHandler, TPropertyChangeEventArgs>(
				handler => notifier.PropertyChanged += handler,
				handler => notifier.PropertyChanged -= handler).Subscribe(x =>
				{
					// set first the property observable object. This allows to observe property first and can set the correct order
					// to prevent to be lost in subscriber deep chains
					_subject.OnNext(x.EventArgs);
					if ((x.EventArgs as PropertyChangedEventArgs)!.PropertyName is { } propertyName
						&& _propertyObservers.TryGetValue(propertyName, out var observable))
					{
						observable.InvokeOnNext();
					}
				});
	}

	public Notifier Notifier { get; private set; }

	public NotifierPropertyObservable<TProperty> ForProperty<TProperty>(string propertyName)
	{
		// Each property name gets one shared observable; later calls with the same name return the
		// cached one.
		if (!_propertyObservers.TryGetValue(propertyName, out var notifierProperty))
		{
			notifierProperty = new NotifierPropertyObservable<TProperty, TPropertyChangeEventHandler, TPropertyChangeEventArgs>(this, propertyName);
			_propertyObservers.Add(propertyName, notifierProperty);
		}

		// Throws InvalidCastException if the name was first registered with a different TProperty.
		return (NotifierPropertyObservable<TProperty, TPropertyChangeEventHandler, TPropertyChangeEventArgs>) notifierProperty;
	}

	public IDisposable Subscribe(IObserver<TPropertyChangeEventArgs> observer) => _subject.Subscribe(observer);

	/// <summary>
	/// The event subscription is removed first, so no event reaches the subject after it has been
	/// disposed.
	/// </summary>
	protected override void DisposeManaged()
	{
		_propertyChangeDisposable.Dispose();
		_subject.Dispose();
		base.DisposeManaged();
	}

	readonly IDisposable _propertyChangeDisposable;

	readonly Subject<TPropertyChangeEventArgs> _subject = new();
	/// <summary>
	/// Per-property observables are not disposed along with this object.
	/// </summary>
	readonly Dictionary<string, NotifierPropertyObservable> _propertyObservers = [];
}

public abstract class NotifierPropertyObservable
{
	public abstract Notifier Notifier { get; }
	public abstract string PropertyName { get; }

	/// <summary>
	/// Allows to invoke OnNext() is actual subclass types
	/// </summary>
	internal abstract void InvokeOnNext();
}

// ie. notifier.AsPropertyChangedObservable().ForProperty<bool>(nameof(IsUpdated)); <- this will return a notifier property for the 'IsUpdated' boolean property
public abstract class NotifierPropertyObservable<TProperty> : NotifierPropertyObservable, IObservable<TProperty>, IDisposable
{
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		if (!disposing)
		{
			return;
		}

		_subject.Dispose();
	}

	public IDisposable Subscribe(IObserver<TProperty> observer)
	{
		return _subject.Subscribe(observer);
	}

	/// <summary>
	/// OnNext runs synchronously on the thread that raised the event.
	/// </summary>
	protected Subject<TProperty> _subject = new();
}

public class NotifierPropertyObservable<TProperty, TPropertyChangeEventHandler, TPropertyChangeEventArgs>
	: NotifierPropertyObservable<TProperty>
	where TPropertyChangeEventArgs : EventArgs
{
	public override Notifier Notifier => _notifier;
	public override string PropertyName { get; }

	internal NotifierPropertyObservable(NotifierObservable<TPropertyChangeEventHandler, TPropertyChangeEventArgs> observableNotifier, string propertyName)
	{
		_notifier = observableNotifier.Notifier;
		PropertyName = propertyName;

		// Looks up public properties only; an unknown name throws
		// NotifierPropertyDoesNotExistException right away instead of failing on the first event.
		var propertyInfo = _notifier.GetType().GetProperty(propertyName);
		Guard.IsNotNull<NotifierPropertyDoesNotExistException>(propertyInfo, propertyName);
		Guard.IsOfType<NotifierPropertyIncorrectTypeException, TProperty>(propertyInfo!.PropertyType, propertyName);
		Guard.IsTrue<NotifierPropertyIsNotReadableException>(propertyInfo.CanRead, propertyName);

		_propertyInfo = propertyInfo;
	}

	internal override void InvokeOnNext()
	{
		// Sends the value read at the time of the event, which is the old value for
		// PropertyChanging and the new value for PropertyChanged.
		if (_subject is { IsDisposed: false } subject)
		{
			subject.OnNext((TProperty) _propertyInfo.GetValue(this.Notifier)!);
		}
	}

	readonly System.Reflection.PropertyInfo _propertyInfo;
	readonly Notifier _notifier;
}

public class NotifierPropertyDoesNotExistException : ZALSARELException
{
	public NotifierPropertyDoesNotExistException() { }
	public NotifierPropertyDoesNotExistException(string propertyName) : base(propertyName) { }
}

public class NotifierPropertyIncorrectTypeException : ZALSARELException
{
	public NotifierPropertyIncorrectTypeException() { }
	public NotifierPropertyIncorrectTypeException(string propertyName) : base(propertyName) { }
}

public class NotifierPropertyIsNotReadableException : ZALSARELException
{
	public NotifierPropertyIsNotReadableException() { }
	public NotifierPropertyIsNotReadableException(string propertyName) : base(propertyName) { }
}
