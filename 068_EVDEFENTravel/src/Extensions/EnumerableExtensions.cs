using System.Collections.Generic;

namespace EVDEFEN.Travel.Extensions;

public static class EnumerableExtensions
{
    /// <summary>
    /// The item as a sequence of one, e.g. to Concat it to a list; a null item gives a sequence
    /// holding null.
    /// </summary>
    public static IEnumerable<T> YieldItem<T>(this T item)
    {
        yield return item;
    }
}
