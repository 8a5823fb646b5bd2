using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// A run of consecutive segment numbers, written by host commands as "3-5" when it holds more
    /// than one number and as "3" otherwise.
    /// </summary>
    public class GroupedIndexes
    {
        public GroupedIndexes(int fromIndex, int toIndex)
        {
            FromIndex = fromIndex;
            ToIndex = toIndex;
        }

        public GroupedIndexes(int fromIndex, int toIndex, string groupKey)
            : this(fromIndex, toIndex)
        {
            GroupKey = groupKey;
        }

        public int FromIndex { get; }
        public int ToIndex { get; }

        /// <summary>
        /// What the numbers of the run share (a fare basis or a brand, for example); null when the
        /// run was grouped by numbers alone.
        /// </summary>
        public string GroupKey { get; }

        public bool IsRange => ToIndex > FromIndex;

        /// <summary>
        /// Sorts the numbers, drops repeats and cuts them into runs of consecutive numbers, for
        /// example 5, 1, 2, 3 gives 1-3 and 5.
        /// </summary>
        public static GroupedIndexes[] Group(IEnumerable<int> indexes)
        {
            var result = new List<GroupedIndexes>();
            int? from = null, to = null;
            foreach (var index in indexes.Distinct().OrderBy(x => x))
            {
                if (to.HasValue && index == to.Value + 1)
                {
                    to = index;
                    continue;
                }
                if (from.HasValue) result.Add(new GroupedIndexes(from.Value, to.Value));
                from = to = index;
            }
            if (from.HasValue) result.Add(new GroupedIndexes(from.Value, to.Value));
            return result.ToArray();
        }

        /// <summary>
        /// Groups the numbers by their key, keys in the order they first appear, and cuts the numbers
        /// of each key into runs as Group does; so 1 ABC, 2 XYZ, 3 ABC gives 1 ABC, 3 ABC and 2 XYZ,
        /// and the runs of one key stand next to each other.
        /// </summary>
        public static GroupedIndexes[] Group(IEnumerable<KeyValuePair<int, string>> keyedIndexes) =>
            keyedIndexes
                .GroupBy(x => x.Value)
                .SelectMany(g => Group(g.Select(x => x.Key)).Select(r => new GroupedIndexes(r.FromIndex, r.ToIndex, g.Key)))
                .ToArray();

        public override string ToString() => IsRange ? $"{FromIndex}-{ToIndex}" : FromIndex.ToString();
    }
}
