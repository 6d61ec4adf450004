/*
 * Forwards PropertyChanged from every element it holds through one ElementPropertyChanged event,
 * attaching a handler as items enter and detaching it as they leave.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace ZALSAREL;

/// <summary>
/// A collection which observes changes made in children element properties
/// </summary>
public sealed class ObservableElementPropertyCollection<T> : ObservableCollection<T> where T : INotifyPropertyChanged
{
	public ObservableElementPropertyCollection() { }

	public ObservableElementPropertyCollection(IEnumerable<T> items) : this()
	{
		items.ForEach(Add);
	}

	protected override void ClearItems()
	{
		// A Reset change carries no OldItems, so handlers are detached here before the base clears
		// the list.
		this.OfType<INotifyPropertyChanged>().ForEach(x => x.PropertyChanged -= OnElementPropertyChanged);
		base.ClearItems();
	}

	protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
	{
		base.OnCollectionChanged(e);

		e.NewItems?.OfType<INotifyPropertyChanged>().ForEach(x => x.PropertyChanged += OnElementPropertyChanged);
		e.OldItems?.OfType<INotifyPropertyChanged>().ForEach(x => x.PropertyChanged -= OnElementPropertyChanged);
	}

	private void OnElementPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		ElementPropertyChanged?.Invoke(sender, e);
	}

	/// <summary>
	/// Raised with the element as sender, not the collection.
	/// </summary>
	public event PropertyChangedEventHandler? ElementPropertyChanged;
}
