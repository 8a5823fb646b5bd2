/*
 * Recomputes a GDS booking's route fields (departure, destination, return point, end route, route
 * text, one-way flag and UTC times) from its flight segments. The segments come from the booking
 * unless a history is given, in which case the last stable snapshot's segments are used.
 * BuildRouteDescriptorAsync turns those segments into a descriptor, which is then copied onto the
 * booking. Each local time is converted to UTC through the place found by its IATA code.
 */
using MoreLinq;
using BrivoLio;
using BrivoLio.Expressions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Mir;
using EVDEFEN.Travel.I18n.Extensions;
using EVDEFEN.Travel.Utilities.Extensions;
using static BrivoLio.EqualityOperators;
using Itinerary = EVDEFEN.Travel.DataFabric.Gds.Itinerary;

namespace EVDEFEN.Travel.DataFabric
{
    public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
    {
        private async Task UpdateBookRoutesAsync(
    DataContext context,
    GdsBooking book,
    ItineraryHistory? history,
    CancellationToken ct
)
{
    var segments = book.GetSegments(context);
    IFlightSegment[]? flightSegments = segments.OfType<GdsFlightSegment>().ToArray<IFlightSegment>();

    if (history != null)
    {
        // With a history, the snapshot's segments replace the booking's own. A missing snapshot
        // leaves flightSegments null rather than falling back to the booking's segments.
        var snapshot = HistorySnapshot.GetLastStableSnapshot(context, history);
        if (snapshot?.Segments is null)
            Logger.Debug("UpdateBookRoutesAsync: Cannot GetLastStableSnapshot for {Pnr}", book.PNR);

        flightSegments = snapshot?.Segments?.ToArray<IFlightSegment>();
    }
    var route = await BuildRouteDescriptorAsync(context, book, flightSegments, ct)
                    .ConfigureAwait(false);

    // A null descriptor leaves every route field on the booking unchanged.
    if (route is not null)
    {
        book.DepartureCode = route.StartFromCode;
        book.DepartureLocalTime = route.StartLocalTime;

        if (!string.IsNullOrWhiteSpace(book.DepartureCode) && book.DepartureLocalTime.HasValue)
        {
            // The lookup passes create: false, so no place is added. If none is found, the
            // null-conditional chain sets DepartureUtcTime to null.
            var departurePlace = (await Place
                .FindOrCreatePlacesByIataCodeAsync(
                    book.DepartureCode, context, create: false, ct, 'U').ConfigureAwait(false))
                ?.FirstOrDefault();

            book.DepartureUtcTime = departurePlace?.LocalTimeToUtc(
                context, book.DepartureLocalTime!.Value);
        }
        else
        {
            // The UTC time is cleared when the code or local time is missing, so it cannot
            // disagree with the new local values.
            book.DepartureUtcTime = null;
        }

        book.DestinationCode = route.DestinationCode;
        book.EndRouteCode = route.EndRoute;
        book.Route = route.Route;
        book.ReturnPlaceCode = route.ReturnFromCode;
        book.ReturnLocalTime = route.ReturnLocalTime;
        book.IsOneWay = route.OneWay;
        // The return time follows the same rule as the departure time: both the code and the local
        // time are needed for a UTC value.
        if (!string.IsNullOrWhiteSpace(book.ReturnPlaceCode) && book.ReturnLocalTime.HasValue)
        {
            var returnPlace = (await Place
                .FindOrCreatePlacesByIataCodeAsync(
                    book.ReturnPlaceCode, context, create: false, ct, 'U').ConfigureAwait(false))
                ?.FirstOrDefault();

            book.ReturnUtcTime = returnPlace?.LocalTimeToUtc(
                context, book.ReturnLocalTime!.Value);
        }
        else
        {
            book.ReturnUtcTime = null;
        }
    }

    // This is checked only when a history was given: an empty departure despite having segments is
    // logged as fatal, with the route and each segment.
    if (string.IsNullOrWhiteSpace(book.DepartureCode) && flightSegments?.Length > 0 &&
        history != null)
    {
        Logger.Fatal(
            "UpdateBookRoutesAsync:\nroute: {Route}\nsegments:\n\t{Segments}",
            route?.ToString() ?? " is null",
            string.Join("\r\n\t", flightSegments.Select(s => s.ToHumanString(false)))
        );
    }

    Logger.Debug(
        "UpdateBookRoutesAsync: Calculated reservation {Pnr} route points:\n" +
        "HasHistory: {HasHistory}\n" +
        "Departure: {DepartureCode}\n" +
        "Destination: {DestinationCode}\n" +
        "Return from point: {ReturnPlaceCode}\n" +
        "End route: {EndRouteCode}\n" +
        "Route: {Route}",
        book.PNR, history != null, book.DepartureCode, book.DestinationCode,
        book.ReturnPlaceCode, book.EndRouteCode, book.Route);
}
    }
}
