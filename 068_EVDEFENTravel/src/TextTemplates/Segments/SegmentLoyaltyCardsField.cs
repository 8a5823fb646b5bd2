/*
 * Produces the frequent-flyer value for a set of travel segments. It loads the booking's loyalty
 * cards and keeps those tied to no carrier and no segment, plus those tied to a marketing carrier
 * or segment tattoo among the given segments. If the data holds a passenger, it keeps only that
 * passenger's cards. It then hands the cards and the booking's passengers to
 * BookPaxesLoyaltyCardsField.FillLoyaltyCardsData, which shapes the output.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.TextTemplates.Segments;

public class SegmentLoyaltyCardsField() : SegmentVariableBase<GdsFlightSegment>("SegmentFrequentFlyers", "Frequent flyers", true, null)
{
    public override SegmentTypeEnum[] SegmentTypes => [SegmentTypeEnum.Flight, SegmentTypeEnum.Bus, SegmentTypeEnum.Rail];

    public override VariableScope Scope { get; } = VariableScope.Passenger;

    public override string Example { get; } = @"AF";

    public override async Task<object?> OnGetValueForSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[]? segments, object[]? data, OutputTypeEnum outType, CancellationToken ct)
    {
        // Missing or empty segments return null before any cards are loaded, so no lookup is spent
        // on an empty request.
        if (segments == null || !segments.Any()) return null;

        var loyaltyCards = await book.GetLoyaltyCardsAsync(context, ct, false).ConfigureAwait(false);
        // A booking with no cards yields null, not an empty list, so the formatter never sees an
        // empty input here.
        if (loyaltyCards == null || loyaltyCards.Length == 0) return null;

        // keep cards applied to no airline and no segment, and cards applied to an airline or tattoo of the given segments
        loyaltyCards = loyaltyCards.Where(lc => ((lc.AppliedForCarriers == null || !lc.AppliedForCarriers.Any()) && (lc.AppliedForSegmentTattoos == null || !lc.AppliedForSegmentTattoos.Any()))
                                                || (lc.AppliedForSegmentTattoos != null && lc.AppliedForSegmentTattoos.Any(t => segments.Any(s => !string.IsNullOrWhiteSpace(s.Tattoo) && SegmentTattoosComparer.Default.Equals(s.Tattoo, t)))) || (lc.AppliedForCarriers != null && lc.AppliedForCarriers.Any(c => segments.Any(s => s.MarketingCarrierCode == c)))).ToArray();

        var passengers = book.GetPassengers(context, false);

        // The passenger match uses PaxTattoosComparer against PaxIndex. Without a passenger in the
        // data, every filtered card for all passengers is formatted.
        if(data != null && BrivoLio.Variable.FindObject<GdsPassenger>(data) is { } pax)
            return BookPaxesLoyaltyCardsField.FillLoyaltyCardsData(context,loyaltyCards.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex)).ToArray(), passengers);

        return BookPaxesLoyaltyCardsField.FillLoyaltyCardsData(context, loyaltyCards, passengers);
    }
}
