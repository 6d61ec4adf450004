/*
 * Extension helpers that build observable collections from lists and edit collections in place.
 * UpdateInPlace relies on RemoveAll, then reorders with Move and Insert, so bound views see
 * targeted change notifications rather than a full replacement.
 */
using System.Collections.ObjectModel;

namespace ZALSAREL;

/// <summary>
/// Collection extensions
/// </summary>
public static class CollectionExtensions
{
    /// <summary>
    /// Converts the IList to ObservableCollection
    /// </summary>
    /// <param name="this">The this.</param>
    /// <returns>ObservableCollection&lt;T&gt;.</returns>
    public static ObservableCollection<T> ToObservableCollection<T>(this IList<T> @this)
    {
        return [.. @this];
    }

    /// <summary>
    /// Converts the IList to ReadOnlyObservableCollection
    /// </summary>
    /// <param name="this">The this.</param>
    /// <returns>ReadOnlyObservableCollection&lt;T&gt;.</returns>
    public static ReadOnlyObservableCollection<T> ToReadOnlyObservableCollection<T>(this IList<T> @this)
    {
        return new(@this.ToObservableCollection());
    }

    public static void RemoveAll<T>(this IList<T> enumerable, Func<T, bool> predicate)
    {
        // The matches are copied to a list first, so removing from the source does not disturb the
        // enumeration over it.
        var entriesToRemove = enumerable.Where(predicate).ToList();

        entriesToRemove.ForEach(x => enumerable.Remove(x));
    }

    public static void AddRange<T>(this ObservableCollection<T> @this, IEnumerable<T> toAdd)
    {
        toAdd.ForEach(x => @this.Add(x));
    }

    public static void UpdateInPlace<T>(this ObservableCollection<T> @this, IEnumerable<T> newItems, Func<T, bool> ignorePredicate)
    {
        var collection = @this;
        var newList = newItems.ToList();

        // Items missing from the new sequence are dropped unless ignorePredicate keeps them; kept
        // extras end up after the new items.
        collection.RemoveAll(x => !newList.Contains(x) && !ignorePredicate(x));

        for (var i = 0; i < newList.Count; i++)
        {
            if (i < collection.Count)
            {
                // Example: [A,B,C] with new [C,A] first loses B, giving [A,C]; at i = 0, C is
                // found at index 1 and moved, giving [C,A], and i = 1 already matches.
                if (!collection[i].Equals(newList[i]))
                {
                    var currentIndex = collection.IndexOf(newList[i]);

                    if (currentIndex >= 0)
                    {
                        collection.Move(currentIndex, i);
                    }
                    else
                    {
                        collection.Insert(i, newList[i]);
                    }
                }
            }
            else
            {
                collection.Add(newList[i]);
            }
        }
    }

    public static T GetValueOrDefault<T>(this IDictionary<object, T> dictionary, object key)
    {
        return !dictionary.TryGetValue(key, out var obj) ? default : obj;
    }
}
