/*
 * Groups per-passenger offers under one segment tattoo; TryGetPaxServiceOffers returns the first
 * entry that PaxTattoosComparer finds equal, or false with null.
 */
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.Processor.OptionalService;

public record SegmentServiceOffers(string SegmentTattoo, PaxServiceOffers[] PaxOffers)
{
    public bool TryGetPaxServiceOffers(string paxTattoo, [NotNullWhen(true)] out PaxServiceOffers? paxServiceOffers)
    {
        paxServiceOffers = PaxOffers.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxTattoo, paxTattoo));

        return paxServiceOffers != null;
    }
}
