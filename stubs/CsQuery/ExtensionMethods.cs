// Stand-in for CsQuery.ExtensionMethods.Internal.ExtensionMethods: AddRange for any collection
// (ICollection<T> has no AddRange of its own).
using System.Collections.Generic;

namespace CsQuery.ExtensionMethods.Internal
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Adds every item of the list to the collection, in order.
        /// </summary>
        public static void AddRange<T>(this ICollection<T> baseList, IEnumerable<T> list)
        {
            foreach (var item in list)
                baseList.Add(item);
        }
    }
}
