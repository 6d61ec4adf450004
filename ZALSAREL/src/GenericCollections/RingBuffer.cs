using System.Collections;
using System.Collections.Specialized;

namespace ZALSAREL.GenericCollections;

/// <summary>
/// Keeps the last <see cref="Capacity"/> items in the order they were added; adding to a full buffer drops the
/// oldest item.
/// </summary>
public class RingBuffer<T>(int capacity) : IEnumerable<T>, INotifyCollectionChanged
{
    private readonly T[] _items = new T[Math.Max(1, capacity)];
    private int _start;

    public event NotifyCollectionChangedEventHandler? CollectionChanged;

    public int Capacity => _items.Length;

    public int Count { get; private set; }

    public void Add(T item)
    {
        if (Count < Capacity)
        {
            _items[(_start + Count++) % Capacity] = item;
        }
        else
        {
            _items[_start] = item;
            _start = (_start + 1) % Capacity;
        }

        CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (var i = 0; i < Count; i++)
        {
            yield return _items[(_start + i) % Capacity];
        }
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
