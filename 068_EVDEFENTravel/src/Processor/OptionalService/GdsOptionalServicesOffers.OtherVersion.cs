/*
 * Pairs the raw service offers response, kept as an untyped object, with the offers grouped per
 * segment. TryGetSegment returns the first segment whose tattoo is ordinally equal to the given
 * one, or false with a null output.
 */
using System.Diagnostics.CodeAnalysis;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.OptionalService
{
    public class GdsOptionalServicesOffers
    {
        public GdsOptionalServicesOffers(object serviceOffersResponse,
            SegmentServiceOffers[] segments)
        {
            ServiceOffersResponse = serviceOffersResponse;
            Segments = segments;
        }

        public object ServiceOffersResponse { get; }

        public SegmentServiceOffers[] Segments { get; }

        public bool TryGetSegment(string segmentTattoo,
            [NotNullWhen(true)] out SegmentServiceOffers? segmentServiceOffers)
        {
            segmentServiceOffers = Segments.FirstOrDefault(s => s.SegmentTattoo == segmentTattoo);

            return segmentServiceOffers != null;
        }
    }
}
