/*
 * Turns the flight segments of a GDS booking into widget DTOs, one per segment, ordered by UTC
 * departure. MapAsync sorts the segments and awaits MapSegmentAsync for each in turn. That method
 * gathers the duration, stops, air time, leg durations, carrier, airport and aircraft names, the
 * vendor locator and the open flag. Lookups against the DataContext catch their own exceptions,
 * log a warning and yield null or empty values, so one bad reference does not fail the whole
 * booking. DateTime.MaxValue marks an unresolved stop time, and Elapsed turns it into null, so
 * ground times, air time and leg durations all lose their values together.
 */
using Microsoft.Extensions.Logging;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

/// <summary>
/// Holds no state besides the logger, so one instance can map any number of bookings as long as
/// each call supplies its own DataContext.
/// </summary>
public sealed class SegmentWidgetMapper:ISegmentWidgetMapper
{
    private ILogger<SegmentWidgetMapper> _logger;

    public SegmentWidgetMapper(ILogger<SegmentWidgetMapper> logger)
        => _logger = logger;

    public async Task<SegmentWidgetDto[]> MapAsync(
        GdsBooking booking,
        DataContext context,
        CancellationToken ct)
    {
        // Both arguments are required because every name and UTC conversion below reads through
        // the context.
        ArgumentNullException.ThrowIfNull(booking);
        ArgumentNullException.ThrowIfNull(context);

        _logger.LogDebug("Mapping segments for booking {BookingId}", booking.Id);

        var gdsSegments = booking.GetAllFlightSegments(context);

        // A null segment list becomes an empty array, so a booking without flights yields an empty
        // result instead of throwing. The sort key uses the synchronous UTC conversion, unlike the
        // async calls used later for durations.
        var segments = gdsSegments?
                           .OrderBy(s => s.GetDepartureDateTimeUtc(context))
                           .ToArray() ??
                       [];

        _logger.LogDebug(
            "Found {SegmentCount} segments for booking {BookingId}",
            segments.Length,
            booking.Id);

        // The result is filled by index, so its order matches the UTC sort above.
        var result = new SegmentWidgetDto[segments.Length];

        // Segments are mapped one after another, each finishing before the next starts, and the
        // token is passed to every lookup.
        for(var i = 0; i < segments.Length; i++)
            result[i] = await MapSegmentAsync(
                segments[i],
                booking,
                context,
                ct)
                .ConfigureAwait(false);

        return result;
    }

    private async Task<SegmentWidgetDto> MapSegmentAsync(
        GdsFlightSegment segment,
        GdsBooking booking,
        DataContext context,
        CancellationToken ct)
    {
        // The stored local times are copied to the DTO unchanged, while the duration is worked out
        // from UTC so time zones cancel out.
        var departureDateTime = segment.DepartureDateTime;
        var arrivalDateTime = segment.ArrivalDateTime;
        var duration = await CalculateDurationAsync(
                           segment,
                           context,
                           ct)
                           .ConfigureAwait(false);
        // The mapped stops keep their UTC times next to each DTO, because leg durations need those
        // times and the DTO does not carry them.
        var mappedStops = await MapStopsAsync(
                              segment,
                              context,
                              ct)
                              .ConfigureAwait(false);
        var stops = mappedStops
                    .Select(s => s.Dto)
                    .ToArray();
        // Undisclosed stops means the segment reports stops but gives no stop details, for example
        // StopCount 1 with an empty StopInfoList. Air time is then null and leg durations become a
        // single null entry.
        var hasUndisclosedStops = segment.StopCount > 0
                                  && stops.Length == 0;
        var airTime = CalculateAirTime(
            duration,
            stops,
            hasUndisclosedStops);
        var legDurations = await CalculateLegDurationsAsync(
                               segment,
                               mappedStops,
                               duration,
                               hasUndisclosedStops,
                               context,
                               ct)
                               .ConfigureAwait(false);
        var carrierName = await ResolveCarrierNameAsync(
                              segment.MarketingCarrierCode,
                              context,
                              ct)
                              .ConfigureAwait(false);
        // Only the first operating carrier is used. A null or empty list gives a null code, and
        // the name lookup then returns null.
        var operationCarrierCode = segment.OperatedByCarrierCodes?.FirstOrDefault();
        var operationCarrierName = await ResolveCarrierNameAsync(
                                       operationCarrierCode,
                                       context,
                                       ct)
                                       .ConfigureAwait(false);
        var departureAirportName = await ResolveAirportNameAsync(
                                       segment.DepartureCode,
                                       context,
                                       ct)
                                       .ConfigureAwait(false);
        var arrivalAirportName = await ResolveAirportNameAsync(
                                     segment.ArrivalCode,
                                     context,
                                     ct)
                                     .ConfigureAwait(false);
        var isOpenSegment = IsOpenSegment(segment);
        var aircraftName = await ResolveAircraftNameAsync(
                               segment,
                               context,
                               ct)
                               .ConfigureAwait(false);

        // Most nullable strings become empty strings. OperationCarrierCode and both carrier names
        // can stay null.
        return new()
        {
            SegmentId = segment.Tattoo,
            SegmentNumber = segment.SegmentNumber,
            CarrierCode = segment.MarketingCarrierCode ?? string.Empty,
            CarrierName = carrierName,
            OperationCarrierCode = operationCarrierCode,
            OperationCarrierName = operationCarrierName,
            FlightNumber = segment.FlightNumber ?? string.Empty,
            ClassOfService = segment.ReservationClassCode ?? string.Empty,
            DepartureDateTime = departureDateTime,
            ArrivalDateTime = arrivalDateTime,
            DepartureAirportCode = segment.DepartureCode ?? string.Empty,
            DepartureAirportName = departureAirportName,
            ArrivalAirportCode = segment.ArrivalCode ?? string.Empty,
            ArrivalAirportName = arrivalAirportName,
            Status = segment.Status,
            VendorLocator = FormatVendorLocator(segment, booking),
            Aircraft = segment.AirEquipType ?? string.Empty,
            AircraftName = aircraftName,
            Duration = duration,
            AirTime = airTime,
            LegDurations = legDurations,
            DepartureTerminal = segment.DepartureTerminal ?? string.Empty,
            ArrivalTerminal = segment.ArrivalTerminal ?? string.Empty,
            StopCount = segment.StopCount,
            Stops = stops,
            Meals = MapMeals(segment),
            Text = segment.Text ?? string.Empty,
            IsOpenSegment = isOpenSegment
        };
    }

    /// <summary>
    /// Returns the whole minutes between UTC departure and arrival, for example 10:00Z to 13:30Z
    /// gives 210. Returns null when either stored time is unset, when either conversion yields the
    /// MaxValue marker, or when a conversion throws.
    /// </summary>
    private async Task<int?> CalculateDurationAsync(
        GdsFlightSegment segment,
        DataContext context,
        CancellationToken ct)
    {
        var departureDateTime = segment.DepartureDateTime;
        var arrivalDateTime = segment.ArrivalDateTime;

        if(departureDateTime == default
           || arrivalDateTime == default)
            return null;

        try
        {
            var departureUtc = await segment
                                   .GetDepartureDateTimeUtcAsync(context, ct)
                                   .ConfigureAwait(false);
            var arrivalUtc = await segment
                                 .GetArrivalDateTimeUtcAsync(context, ct)
                                 .ConfigureAwait(false);

            if(departureUtc == DateTime.MaxValue
               || arrivalUtc == DateTime.MaxValue)
                return null;

            // The cast truncates, so 90.9 minutes becomes 90.
            return (int) (arrivalUtc - departureUtc).TotalMinutes;
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to calculate duration for segment {Tattoo}",
                segment.Tattoo);

            return null;
        }
    }

    /// <summary>
    /// Builds one stop DTO per stop info entry, each with its UTC times attached, resolving each
    /// airport name in sequence.
    /// </summary>
    private async Task<MappedStop[]> MapStopsAsync(
        GdsFlightSegment segment,
        DataContext context,
        CancellationToken ct)
    {
        // A null or empty stop list gives no stops, which together with a positive StopCount
        // counts as undisclosed stops.
        if(segment.StopInfoList is not { Count: > 0 })
            return [];

        var stops = new List<MappedStop>(segment.StopInfoList.Count);

        // Stops are ordered by local arrival time. The leg calculation walks them in this order,
        // treating each stop's departure as the next take-off.
        foreach(var stop in segment.StopInfoList.OrderBy(s => s.StopArrivalTime))
        {
            var airportName = await ResolveAirportNameAsync(
                                  stop.StopPlaceCode,
                                  context,
                                  ct)
                                  .ConfigureAwait(false);
            // GroundTime is null when either UTC time is unresolved or when departure comes before
            // arrival.
            var (arrivalUtc, departureUtc) = GetStopUtcTimes(stop, context);
            stops.Add(
                new(
                    new()
                    {
                        AirportCode = stop.StopPlaceCode,
                        AirportName = airportName,
                        ArrivalDateTime = stop.StopArrivalTime,
                        DepartureDateTime = stop.StopDepartureTime,
                        Terminal = stop.Terminal ?? string.Empty,
                        GroundTime = Elapsed(arrivalUtc, departureUtc)
                    },
                    arrivalUtc,
                    departureUtc));
        }

        return stops.ToArray();
    }

    /// <summary>
    /// Returns both UTC times or neither. If either conversion throws, both come back as
    /// DateTime.MaxValue so later steps treat the stop as unresolved.
    /// </summary>
    private (DateTime Arrival, DateTime Departure) GetStopUtcTimes(
        GdsFlightSegmentStopInfo stop,
        DataContext context)
    {
        try
        {
            return (
                stop.GetArrivalDateTimeUtc(context),
                stop.GetDepartureDateTimeUtc(context));
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to resolve UTC times for stop {StopPlaceCode}",
                stop.StopPlaceCode);

            return (DateTime.MaxValue, DateTime.MaxValue);
        }
    }

    /// <summary>
    /// Air time is the duration minus all ground time. For example, 300 minutes with ground times
    /// of 45 and 30 gives 225. With no stops it equals the duration, and the result never drops
    /// below 0.
    /// </summary>
    private static int? CalculateAirTime(
        int? duration,
        SegmentStopWidgetDto[] stops,
        bool hasUndisclosedStops)
    {
        if(!duration.HasValue || hasUndisclosedStops)
            return null;

        // One unknown ground time makes the total ground time unknown, so the result is null
        // rather than an overstated air time.
        if(stops.Any(s => s.GroundTime == null))
            return null;

        return Math.Max(
            0,
            duration.Value - stops.Sum(s => s.GroundTime ?? 0));
    }

    /// <summary>
    /// Splits the segment into flying legs between take-offs and landings, giving stops.Length + 1
    /// entries. For example, 08:00 departure, stop 10:00 to 11:00, 13:30 arrival gives [120, 150].
    /// </summary>
    private async Task<int?[]> CalculateLegDurationsAsync(
        GdsFlightSegment segment,
        MappedStop[] stops,
        int? duration,
        bool hasUndisclosedStops,
        DataContext context,
        CancellationToken ct)
    {
        // The number of legs is unknown, so a single null entry stands for the whole trip.
        if(hasUndisclosedStops)
            return new int?[1];

        // With no stops the only leg is the full duration, which may itself be null.
        if(stops.Length == 0)
            return [duration];

        try
        {
            var departureUtc = await segment
                                   .GetDepartureDateTimeUtcAsync(context, ct)
                                   .ConfigureAwait(false);
            var arrivalUtc = await segment
                                 .GetArrivalDateTimeUtcAsync(context, ct)
                                 .ConfigureAwait(false);
            var legs = new int?[stops.Length + 1];
            var takeOff = departureUtc;

            for(var i = 0; i < stops.Length; i++)
            {
                // Each leg runs from the previous take-off to this stop's arrival, and the next
                // leg starts at this stop's departure. An unresolved stop time makes the legs on
                // both sides of it null.
                legs[i] = Elapsed(takeOff, stops[i].ArrivalUtc);
                takeOff = stops[i].DepartureUtc;
            }

            legs[^1] = Elapsed(takeOff, arrivalUtc);

            return legs;
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to calculate leg durations for segment {Tattoo}",
                segment.Tattoo);

            // On failure the array keeps the same length but every entry is null.
            return new int?[stops.Length + 1];
        }
    }

    /// <summary>
    /// Whole minutes from one time to another. Returns null if either time is the MaxValue marker
    /// or if the end comes before the start, so a bad time gives null rather than a negative or
    /// huge value.
    /// </summary>
    private static int? Elapsed(
        DateTime from,
        DateTime to)
    {
        if(from == DateTime.MaxValue
           || to == DateTime.MaxValue
           || to < from)
            return null;

        return (int)(to - from).TotalMinutes;
    }

    /// <summary>
    /// Blank meal codes are skipped. A code that GdsMealCode.Decode does not recognise keeps its
    /// code and gets an empty description.
    /// </summary>
    private static SegmentMealWidgetDto[] MapMeals(GdsFlightSegment segment)
        => segment
           .MealCodes
           .Where(code => !string.IsNullOrWhiteSpace(code))
           .Select(code => new SegmentMealWidgetDto
                           {
                               Code = code,
                               Description = GdsMealCode.Decode(code)?
                                                .description ?? string.Empty
                           })
           .ToArray();

    private async Task<string> ResolveAircraftNameAsync(
        GdsFlightSegment segment,
        DataContext context,
        CancellationToken ct)
    {
        // Without an equipment code there is nothing to look up, so the name is empty and no
        // fabric call is made.
        if(string.IsNullOrWhiteSpace(segment.AirEquipType))
            return string.Empty;

        try
        {
            var aircraft = await segment
                               .GetAircraftAsync(context, ct)
                               .ConfigureAwait(false);

            return aircraft?.Description ?? string.Empty;
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to resolve aircraft name for code {AirEquipType}",
                segment.AirEquipType);

            return string.Empty;
        }
    }

    /// <summary>
    /// Uses the booking PNR when the segment has no supplier reference. A reference of the form
    /// "ABC123@XX" becomes "XX*ABC123", and "ABC123@" becomes "ABC123". A reference containing '*'
    /// has its first two characters dropped, unless it is two characters or shorter. Any other
    /// reference gets the marketing carrier as a prefix, for example "XX*ABC123", when that carrier
    /// code is present.
    /// </summary>
    private static string FormatVendorLocator(
        GdsFlightSegment segment,
        GdsBooking booking)
    {
        var locator = segment.SupplierRef;

        if(string.IsNullOrWhiteSpace(locator))
            return booking.PNR ?? string.Empty;

        if(locator.Contains('@'))
        {
            // Split breaks the reference at every '@', but only the first two tokens are read.
            var tokens = locator.Split('@');
            var recordLocator = tokens[0];
            var airlineCode = tokens.Length > 1
                                  ? tokens[1]
                                  : null;

            return string.IsNullOrWhiteSpace(airlineCode)
                       ? recordLocator
                       : $"{airlineCode}*{recordLocator}";
        }

        if(locator.Contains('*'))
            return locator.Length <= 2
                       ? locator
                       : locator[2..];

        var carrierCode = segment.MarketingCarrierCode;

        return string.IsNullOrWhiteSpace(carrierCode)
                   ? locator
                   : $"{carrierCode}*{locator}";
    }

    /// <summary>
    /// Returns null for a blank code, for a carrier that is not found, and for a failed lookup, so
    /// callers cannot tell these cases apart.
    /// </summary>
    private async Task<string?> ResolveCarrierNameAsync(
        string? carrierCode,
        DataContext context,
        CancellationToken ct)
    {
        if(string.IsNullOrWhiteSpace(carrierCode))
            return null;

        try
        {
            var carrier = await Carrier
                              .GetCarrierAsync(
                                  carrierCode,
                                  context,
                                  ct)
                              .ConfigureAwait(false);

            return carrier?.Name;
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to resolve carrier name for code {CarrierCode}",
                carrierCode);

            return null;
        }
    }

    private async Task<string> ResolveAirportNameAsync(
        string? airportCode,
        DataContext context,
        CancellationToken ct)
    {
        if(string.IsNullOrWhiteSpace(airportCode))
            return string.Empty;

        // ARNK and codes shorter than three characters skip the fabric lookup. Only ARNK gets a
        // name, and shorter codes map to an empty string.
        if(airportCode == "ARNK" || airportCode.Length < 3)
            return GetSpecialAirportName(airportCode);

        try
        {
            // The Place id is built from the airport code and the character 'A'.
            var placeId = Place.ConstructId(
                airportCode,
                'A');
            var place = await ObjectFabric.GetObjectAsync<Place>(
                            placeId,
                            context,
                            false,
                            ct)
                            .ConfigureAwait(false);

            // The name is translated through the context, and a missing place gives an empty
            // string.
            return place?.GetTranslatedName(context) ?? string.Empty;
        }
        catch(Exception ex)
        {
            _logger.LogWarning(
                ex,
                "Failed to resolve airport name for code {AirportCode}",
                airportCode);

            return string.Empty;
        }
    }

    private static string GetSpecialAirportName(string airportCode)
        => airportCode switch
           {
               "ARNK" => "Arrival Unknown",
               _ => string.Empty
           };

    /// <summary>
    /// A segment counts as open if either endpoint is ARNK, if the flight number is blank, or if
    /// the status is OPEN or ARNK in any letter case.
    /// </summary>
    private static bool IsOpenSegment(GdsFlightSegment segment)
    {
        if(segment.ArrivalCode == "ARNK"
           || segment.DepartureCode == "ARNK")
            return true;

        if(string.IsNullOrWhiteSpace(segment.FlightNumber))
            return true;

        if(segment.Status?.ToUpperInvariant() is "OPEN" or "ARNK")
            return true;

        return false;
    }

    /// <summary>
    /// Pairs a stop DTO with its UTC arrival and departure, which are DateTime.MaxValue when they
    /// could not be resolved.
    /// </summary>
    private sealed record MappedStop(
        SegmentStopWidgetDto Dto,
        DateTime ArrivalUtc,
        DateTime DepartureUtc);
}
