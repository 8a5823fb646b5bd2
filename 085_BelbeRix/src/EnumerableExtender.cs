using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BelbeRix
{
    public static class EnumerableExtender
    {
        /// <summary>True for a null or empty sequence.</summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T>? source) => source == null || !source.Any();

        /// <summary>True when the sequence is not null and has at least one element.</summary>
        public static bool IsNotNullOrEmpty<T>(this IEnumerable<T>? source) => source != null && source.Any();

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var element in source)
                action(element);
        }

        public static async Task ForEachAsync<T>(this IEnumerable<T> source, Func<T, System.Threading.Tasks.Task> action)
        {
            // Each action finishes before the next starts; an exception stops the rest.
            foreach (var element in source)
                await action(element);
        }

        /// <summary>
        /// compare the sets. return true if the sets are equal.
        /// </summary>
        public static bool IsEqualSets<T>(this IEnumerable<T>? a, IEnumerable<T>? b) where T : IEquatable<T>
        {
            // Two nulls are equal; one null is not.
            if (a == null && b == null)
                return true;
            else if (a == null || b == null)
                return false;
            else
            {
                // Arrays are used as is; other sequences are read once here, not once per Contains
                // pass.
                var first = a as T[] ?? a.ToArray();
                var second = b as T[] ?? b.ToArray();
                // Equal lengths and mutual containment are required. How often a repeated item
                // occurs is not compared.
                return first.Length == second.Length && first.All(f => second.Contains(f)) && second.All(s => first.Contains(s));
            }
        }

        /// <summary>
        /// compare two sets and return info if there are some duplicates. This method does not look for duplicates between sets. Sets provided are supposed to be unique in itself.
        /// </summary>
        public static bool CompareSets<T>(this IEnumerable<T> first, IEnumerable<T> second, out bool hasDuplicates)
        {
            var fir = first as ICollection<T> ?? first.ToList();
            var sec = second as ICollection<T> ?? second.ToList();

            var hash1 = first as HashSet<T> ?? fir.ToHashSet();
            var hash2 = second as HashSet<T> ?? sec.ToHashSet();

            // A count lower than the list's means repeats. For example, {1, 1, 2} gives a set of 2
            // against 3 items.
            var hasDuplicates1 = hash1.Count != fir.Count;
            var hasDuplicates2 = hash2.Count != sec.Count;

            hasDuplicates = hasDuplicates1 || hasDuplicates2;
            return hash1.SetEquals(hash2);
        }
    }
}
