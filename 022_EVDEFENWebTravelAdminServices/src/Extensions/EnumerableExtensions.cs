/*
 * Lazily yields each element whose key has not appeared before, keeping first occurrences in
 * source order.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (var element in source)
            {
                // Add returns false for a key already in the set, so later duplicates are skipped.
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }
    }
}
