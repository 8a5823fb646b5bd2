using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization
{
    /// <summary>
    /// Key of the segments a quote prices, in their order: carrier, flight number, date and route
    /// of each (FlightSegmentDescriptorHelper.GetStrongStringHash). Quotes with equal keys price
    /// the same segments and are alternatives to each other.
    /// </summary>
    private static string GetSegmentsKey<T>(FlightSegmentValuedDescriptor[] descriptors) =>
        descriptors == null || descriptors.Length == 0
            ? string.Empty
            : string.Join("/", descriptors.Select(d => d.GetStrongStringHash()));

    /// <summary>
    /// Splits quotes of the same segments into sets of quotes that may be bought together: quotes
    /// are grouped by the passengers they price (only passengers that travel on the segments,
    /// from allCombinations, count; a quote pricing nobody of them is dropped), and every set takes
    /// at most one quote of a group, never two quotes for the same passenger, and is complete when
    /// no further group can be added. Which sets cover all passengers is decided by the caller.
    /// </summary>
    private static T[][] GroupByPassengerCombinations<T>(T[] pqs, PaxOnSegment[] allCombinations) where T : GdsPQ
    {
        var travelling = allCombinations?.Select(x => x.PaxIndex).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray() ?? Array.Empty<string>();

        string[] PaxOf(T pq) => (pq.PaxIndexes ?? Array.Empty<string>())
            .Where(p => travelling.Length == 0 || travelling.Any(t => PaxTattoosComparer.Default.Equals(t, p)))
            .OrderBy(p => p, StringComparer.Ordinal).ToArray();

        var groups = pqs.Select(pq => (Pq: pq, Pax: PaxOf(pq)))
            .Where(x => x.Pax.Length > 0)
            .GroupBy(x => string.Join(",", x.Pax))
            .Select(g => (Pax: g.First().Pax, Pqs: g.Select(x => x.Pq).ToArray()))
            .ToArray();

        var result = new List<T[]>();
        var chosen = new List<T>();
        var chosenPax = new List<string>();

        void Build(int index)
        {
            if (index == groups.Length)
            {
                // Only complete sets are kept: a set that skipped a group it could have taken is
                // covered by the set that takes it.
                var complete = groups.All(g => g.Pqs.Any(chosen.Contains) || g.Pax.Any(p => chosenPax.Contains(p, PaxTattoosComparer.Default)));
                if (chosen.Count > 0 && complete)
                    result.Add(chosen.ToArray());
                return;
            }

            var group = groups[index];
            if (!group.Pax.Any(p => chosenPax.Contains(p, PaxTattoosComparer.Default)))
            {
                foreach (var pq in group.Pqs)
                {
                    chosen.Add(pq);
                    chosenPax.AddRange(group.Pax);
                    Build(index + 1);
                    chosen.RemoveAt(chosen.Count - 1);
                    chosenPax.RemoveRange(chosenPax.Count - group.Pax.Length, group.Pax.Length);
                }
            }

            Build(index + 1);
        }

        Build(0);
        return result.ToArray();
    }

    /// <summary>
    /// Filters the quotes of each availability office (the office a quote was priced in; one of
    /// actualPqPccs when it names it in another case) on their own, and returns the survivors of
    /// all offices together.
    /// </summary>
    private static T[] GetFilterAndCheckBaggageAllowancePerAvailabilityPcc<T>(BrivoLio.DataContext context, string[] actualPqPccs, T[] list, Func<T[], T[]> filter)
        where T : GdsPQ
    {
        string OfficeOf(T pq) =>
            actualPqPccs?.FirstOrDefault(p => string.Equals(p, pq.PCC, StringComparison.OrdinalIgnoreCase)) ?? pq.PCC ?? string.Empty;

        return list.GroupBy(OfficeOf, StringComparer.OrdinalIgnoreCase)
            .SelectMany(g => filter(g.ToArray()) ?? Array.Empty<T>())
            .ToArray();
    }
}
