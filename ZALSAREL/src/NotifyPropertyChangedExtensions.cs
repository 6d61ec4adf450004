/*
 * Turns any INotifyPropertyChanged source's PropertyChanged event into an observable of its args,
 * attaching the handler per subscription and removing it on dispose.
 */
namespace ZALSAREL;

using System.ComponentModel;
using System.Reactive;
using System.Reactive.Linq;

public static class NotifyPropertyChangedExtensions
{
	public static IObservable<PropertyChangedEventArgs> AsPropertyChangedObservable(this INotifyPropertyChanged property)
	{
		// A null source throws here, before any subscription.
		ArgumentNullException.ThrowIfNull(property, nameof(property));
		return Observable
				.FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
					eventHandler => property.PropertyChanged += eventHandler,
					eventHandler => property.PropertyChanged -= eventHandler)
				.Select(x => x.EventArgs);
	}
}
