using System.Collections;
using System.Globalization;

namespace ZALSAREL;

public static class ObjectExtensions
{
    /// <summary>
    /// Invariant text of a property value for logs; a collection (not a string) lists its items,
    /// e.g. "[(1, 2), (3, 4)]".
    /// </summary>
    public static string ObjectToString(this object @this)
        => @this switch
        {
            string text => text,
            IEnumerable items => $"[{string.Join(", ", items.Cast<object>().Select(x => x?.ObjectToString() ?? "null"))}]",
            _ => Convert.ToString(@this, CultureInfo.InvariantCulture) ?? "",
        };
}
