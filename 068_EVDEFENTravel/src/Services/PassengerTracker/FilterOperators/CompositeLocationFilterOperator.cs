/*
 * Combines several location filter operators, each built from a sub-filter of one location filter,
 * so that a booking matches when any of them matches. SQL generation wraps each sub-operator's
 * clause in parentheses and joins the clauses with union. Track creation runs the sub-operators in
 * order and keeps a track only if an equal one is not already collected.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators;

public class CompositeLocationFilterOperator : BaseFilterOperator, ILocationFilterOperator
{
    private readonly IList<ILocationFilterOperator> _operators;

    public CompositeLocationFilterOperator(PassengerTrackerLocationFilter filter,
        params PassengerTrackerLocationFilterTypeEnum[] locationTypes) : base(filter)
    {
        // Each requested location type yields a sub-filter whose operator is cast to
        // ILocationFilterOperator, so the cast throws if it is not one; ToArray creates the
        // operators once, here.
        _operators = locationTypes.Select(n => (ILocationFilterOperator)filter.CreateSubFilter(n).GetOperator()).ToArray();
    }

    public PassengerTrackerLocationFilterTypeEnum LocationType => ((PassengerTrackerLocationFilter)(object)_filter).LocationType;

    public override bool Match(GdsBooking gdsBooking, GdsFlightSegment[] segments, BrivoLio.DataContext context)
    {
        return _operators.Any(n => n.Match(gdsBooking, segments, context));
    }

    public string GenerateSQLClause(IList<ISupplementaryFilterOperator> supplementaryFilterOperators, bool incudeNonTicketedReservations)
    {
        var sQlList = _operators.Select(n => n.GenerateSQLClause(supplementaryFilterOperators, incudeNonTicketedReservations));
        // For example, clauses A and B give "(A) union (B)", and no location types give "()".
        return "(" + string.Join(") union (", sQlList) + ")";
    }

    public async Task<IList<BookingTrack>> CreateTracksAsync(GdsBooking gdsBooking, GdsFlightSegment[] segments, PlaceBag placeBag,
        BrivoLio.DataContext context, CancellationToken ct)
    {
        var tracks = new List<BookingTrack>();

        foreach (var @operator in _operators)
        {
            var operatorTracks = await @operator.CreateTracksAsync(gdsBooking, segments, placeBag, context, ct).ConfigureAwait(false);
            // Tracks are compared only with those already in the list, so the first operator that
            // produces a track keeps it.
            tracks.AddRange(operatorTracks.Where(n => !tracks.Any(m => IsSameTrack(m, n))));
        }

        return tracks;
    }

    /// <summary>
    /// Two tracks count as equal when booking id and departure and arrival time, carrier and flight
    /// number all match; other fields are ignored.
    /// </summary>
    private static bool IsSameTrack(BookingTrack track1, BookingTrack track2)
    {
        return track1.BookingId == track2.BookingId
               && track1.DepartureDateTime == track2.DepartureDateTime
               && track1.DepartureCarrierCode == track2.DepartureCarrierCode
               && track1.DepartureFlightNumber == track2.DepartureFlightNumber
               && track1.ArrivalDateTime == track2.ArrivalDateTime
               && track1.ArrivalCarrierCode == track2.ArrivalCarrierCode
               && track1.ArrivalFlightNumber == track2.ArrivalFlightNumber;
    }
}
