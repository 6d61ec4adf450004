/*
 * Extension helpers over sequences, lists and dictionaries: callback loops in forward, reverse and
 * indexed order, emptiness and range checks, and small bulk-add helpers. The generic and
 * non-generic loops share one shape. The reverse loops buffer the whole sequence before the first
 * callback. The emptiness checks read a Count property instead of enumerating when the static type
 * offers one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI.Core;

namespace ZALSAREL;

public static class LinqExtensions
{
    public static void ForEach(this IEnumerable @this, Action<object> action)
    {
        foreach (var item in @this)
        {
            action(item);
        }
    }

    public static void ForEach<T>(this IEnumerable<T> @this, Action<T> action)
    {
        foreach (var item in @this)
        {
            action(item);
        }
    }

    /// <summary>
    /// Awaits each task before starting the next, so the actions run one at a time in sequence
    /// order.
    /// </summary>
    public static async Task ForEachAsync<T>(this IEnumerable<T> @this, Func<T, Task> action)
    {
        foreach (var item in @this)
        {
            await action(item);
        }
    }

    public static void ForEachReverse(this IEnumerable @this, Action<object> action)
    {
        // OfType<object> drops null elements, so unlike ForEach this overload never passes null to
        // action.
        foreach (var item in @this.OfType<object>().Reverse())
        {
            action(item);
        }
    }

    public static void ForEachReverse<T>(this IEnumerable<T> @this, Action<T> action)
    {
        foreach (var item in @this.Reverse())
        {
            action(item);
        }
    }

    public static void ForEachWithIndex(this IEnumerable @this, Action<object, int> action)
    {
        int index = 0;
        foreach (var item in @this)
        {
            action(item, index++);
        }
    }

    public static void ForEachWithIndex<T>(this IEnumerable<T> @this, Action<T, int> action)
    {
        int index = 0;
        foreach (var item in @this)
        {
            action(item, index++);
        }
    }
    /// <summary>
    /// Appends count copies of value, so with a reference type every new slot holds the same
    /// instance; a zero or negative count adds nothing.
    /// </summary>
    public static void FillRange<T>(this IList<T> @this, T value, int count)
    {
        for (int i = 0; i < count; i++)
        {
            @this.Add(value);
        }
    }

    public static int IndexWhere<T>(this IList<T> @this, Func<T, bool> selector)
    {
        for (int i = 0; i < @this.Count; i++)
        {
            var item = @this[i];

            if (selector(item))
            {
                return item is not null ? @this.IndexOf(item) : -1;
            }
        }

        return -1;
    }

    /// <summary>
    /// IDictionary.Add throws on a duplicate key, and the items added before it stay in place.
    /// </summary>
    public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> @this, IEnumerable<KeyValuePair<TKey, TValue>> items)
    {
        foreach (var item in items)
        {
            @this.Add(item);
        }
    }

    /// <summary>
    /// Duplicate names make ToDictionary throw, and null values are stored as they are despite the
    /// non-null value type.
    /// </summary>
    public static IReadOnlyDictionary<string, object> ToDictionary(this (string Name, object? Value)[] parameters)
        => parameters.Select(x => new KeyValuePair<string, object>(x.Name, x.Value!)).ToDictionary(x => x.Key, x => x.Value);

    /// <summary>
    /// Returns the first match, else the first element, else null; the fallback is computed before
    /// the search, so the source is enumerated twice.
    /// </summary>
    public static TItem? MatchOrFirst<TItem>(this IEnumerable<TItem>? @this, Func<TItem, bool> selector) where TItem : class =>
        @this?.FirstOrDefault(selector, @this.FirstOrDefault());

    public static bool Empty<T>(this IEnumerable<T> @this) => !@this.Any();
    public static bool EmptyOrNull<T>(this IEnumerable<T>? @this) => @this is null || !@this.Any();
    /// <summary>
    /// For lists and arrays the compiler picks these overloads, which read Count instead of
    /// starting an enumeration.
    /// </summary>
    public static bool Empty<T>(this IReadOnlyCollection<T> @this) => @this.Count == 0;
    public static bool EmptyOrNull<T>(this IReadOnlyCollection<T>? @this) => @this is null || @this.Count == 0;

    /// <summary>
    /// Checks if an index is valid for the given enumerable by determining whether accessing the element at the specified index would throw an exception.
    /// </summary>
    public static bool IsIndexInRange<T>(this IEnumerable<T>? @this, int index)
    {
        if (@this is null || index < 0)
        {
            return false;
        }

        if (@this is ICollection<T> collection)
        {
            return index < collection.Count;
        }

        if (@this is IReadOnlyCollection<T> roCollection)
        {
            return index < roCollection.Count;
        }

        // For plain sequences this walks up to the index: index 2 on a three-item iterator returns
        // true at the third item, while index 3 enumerates everything and returns false.
        int currentIndex = 0;
        foreach (T item in @this)
        {
            if (currentIndex == index)
            {
                return true;
            }
            currentIndex++;
        }

        return false;
    }
}
