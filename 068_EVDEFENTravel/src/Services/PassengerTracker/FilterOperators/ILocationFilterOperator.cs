/*
 * Extends the basic match test for filters tied to a location type. These filters also build
 * booking tracks and produce SQL text.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.PassengerTracker.Data;
using EVDEFEN.Travel.Services.PassengerTracker.Filter;

namespace EVDEFEN.Travel.Services.PassengerTracker.FilterOperators
{
    public interface ILocationFilterOperator : IFilterOperator
    {
        PassengerTrackerLocationFilterTypeEnum LocationType { get; }

        /// <summary>
        /// Async: builds the tracks for one booking and its segments from the given place bag, and
        /// can be cancelled through the token.
        /// </summary>
        Task<IList<BookingTrack>> CreateTracksAsync(GdsBooking gdsBooking, GdsFlightSegment[] segments, PlaceBag placeBag, DataContext context, CancellationToken ct);

        /// <summary>
        /// Receives the supplementary operators, so their GetCondition texts and NeedBookingJoin
        /// flags are available when the clause is built.
        /// </summary>
        string GenerateSQLClause(IList<ISupplementaryFilterOperator> supplementaryFilterOperators, bool incudeNonTicketedReservations);
    }
}
