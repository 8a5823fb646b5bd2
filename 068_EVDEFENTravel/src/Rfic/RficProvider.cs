/*
 * Serves a fixed, read-only table of ten RFIC entries, keyed by their one-character id, through a
 * shared Default instance. GetRfic looks up an id and returns null when the table does not contain
 * it.
 */
using System.Collections.ObjectModel;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Rfic;

public class RficProvider
{
    public static RficProvider Default { get; } = new RficProvider();

    /// <summary>
    /// ToDictionary throws on a repeated id, so each id in this list must be unique.
    /// </summary>
    private readonly ReadOnlyDictionary<string, Rfic> _allRfics = new(new Rfic[]
        {
            new Rfic("A", "Air Transportation", OptionalServiceTypeEnum.Air),
            new Rfic("B", "Surface Transportation /Non Air Services",
                OptionalServiceTypeEnum.NonAirServices),
            new Rfic("C", "Baggage", OptionalServiceTypeEnum.Baggage),
            new Rfic("D", "Financial Impact", OptionalServiceTypeEnum.Financial),
            new Rfic("E", "Airport Services", OptionalServiceTypeEnum.Airport),
            new Rfic("F", "Merchandise", OptionalServiceTypeEnum.Merchandise),
            new Rfic("G", "In-flight Services", OptionalServiceTypeEnum.Inflight),
            new Rfic("H", "Reserved for future ATPCO use", OptionalServiceTypeEnum.Atpco),
            new Rfic("I", "Individual Airline Use", OptionalServiceTypeEnum.Individual),
            new Rfic("-", "Not applicable - Branded Fares only; cannot be issued on an EMD",
                OptionalServiceTypeEnum.Generic),
        }
        .ToDictionary(x => x.Id));

    public Rfic? GetRfic(string id)
    {
        // The lookup is case-sensitive, so "a" finds nothing while "A" finds Air Transportation.
        return _allRfics.TryGetValue(id, out var rfic) ? rfic : null;
    }
}
