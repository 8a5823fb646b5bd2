/*
 * Lazily filters a sequence down to the first element seen for each distinct key, keeping source
 * order.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> keySelector)
        {
            var seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                // HashSet.Add returns false for a key already present, so later elements with that
                // key are skipped.
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }
    }
}
