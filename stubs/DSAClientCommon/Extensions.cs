// Stand-in for the driver-update service SDK (DSAClientCommon): collection helpers.
using System.Collections.Concurrent;

namespace DSAClientCommon.Extensions
{
    public static class ConcurrentBagExtensions
    {
        public static void AddRange<T>(this ConcurrentBag<T> bag, IEnumerable<T> items)
        {
            foreach (var item in items)
                bag.Add(item);
        }
    }
}
