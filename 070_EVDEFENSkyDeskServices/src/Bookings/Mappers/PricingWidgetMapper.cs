/*
 * Builds one pricing widget DTO for each stored pricing record of a GDS booking, newest first.
 * MapAsync loads the booking's pricing records, passengers, flight segments and ticket coupons
 * once. For each record it then parses the signature to resolve an author name and passes
 * everything to MapPqToDto, which derives time offsets, segments with matched coupons, priced
 * passengers, totals, endorsement and tour code. When one record fails, the error is logged and
 * that record is skipped, so the returned list can hold fewer items than there are records. A
 * failure to read tickets only leaves the NVB/NVA fields of the segments empty.
 */
using Microsoft.Extensions.Logging;
using NodaTime;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.SkyDesk.Services.Helpers;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

/// <summary>
/// Mapeia os <see cref="GdsFixedPQ"/> de um <see cref="GdsBooking"/> em <see cref="PricingWidgetDto"/>
/// (um para cada registro de precificação cadastrado na reserva).
/// </summary>
public sealed class PricingWidgetMapper : IPricingWidgetMapper
{
    #region Constructor

    /// <summary>
    /// The logger is used by MapAsync and GetCouponsAsync, and it is also passed to the shared
    /// agent name resolver.
    /// </summary>
    public PricingWidgetMapper(ILogger<PricingWidgetMapper> logger) => _logger = logger;

    #endregion

    #region Methods

    /// <summary>
    /// Throws ArgumentNullException for a null booking or context. Returns an empty list as soon as
    /// the booking has no pricing records, before passengers, segments or tickets are loaded.
    /// </summary>
    public async Task<IReadOnlyList<PricingWidgetDto>> MapAsync(GdsBooking booking, DataContext context, CancellationToken ct)
    {
        ArgumentNullException.ThrowIfNull(booking);
        ArgumentNullException.ThrowIfNull(context);

        _logger.LogDebug("Mapping pricing records for booking {BookingId}", booking.Id);

        var pqs = booking.GetPQs(context, false);

        if (pqs.Length == 0)
            return Array.Empty<PricingWidgetDto>();

        _logger.LogDebug("Found {PqCount} pricing records for booking {BookingId}", pqs.Length, booking.Id);

        // A null result from the passenger loader becomes an empty array, so
        // ResolvePricedPassengers and its Any() call always receive a non-null array.
        var passengers = await booking.GetPassengersAsync(context, false, ct).ConfigureAwait(false) ?? Array.Empty<GdsPassenger>();

        var flightSegments = booking.GetAllFlightSegments(context, false) ?? Array.Empty<GdsFlightSegment>();
        // Holds the tattoos of every flight segment in the booking. CoversAllSegments uses them to
        // decide whether a record prices the whole itinerary.
        var bookingTattoos = flightSegments.Select(s => s.Tattoo).ToArray();

        // Coupons are read once per booking and shared by all records. GetCouponsAsync returns an
        // empty list instead of throwing when the tickets cannot be read.
        var coupons = await GetCouponsAsync(booking, context, ct).ConfigureAwait(false);

        var result = new List<PricingWidgetDto>(pqs.Length);

        // Records are sorted newest first by CreatedUtc, falling back to Created. The default
        // comparer treats a null date as the smallest value, so records with no date come last.
        foreach (var pq in pqs.OrderByDescending(GetCreated))
        {
            try
            {
                var (office, agentCode) = ParseSignature(pq.Signature);
                // The office comes from the signature when it has one. Otherwise the record's own
                // PCC is used for the name lookup.
                var authorName = await ResolveAuthorNameAsync(office ?? pq.PCC, agentCode, context, ct).ConfigureAwait(false);

                result.Add(MapPqToDto(pq, passengers, flightSegments, bookingTattoos, coupons, agentCode, authorName, context));
            }
            catch (Exception ex)
            {
                // Only this record is dropped; the loop goes on with the next record and the
                // partial result is still returned.
                _logger.LogError(ex, "Error mapping pricing record {Tattoo} of booking {BookingId}", pq.Tattoo, booking.Id);
            }
        }

        return result;
    }

    #endregion

    #region Helpers

    /// <summary>
    /// Mapeia um <see cref="GdsFixedPQ"/> já resolvido em um <see cref="PricingWidgetDto"/>.
    /// </summary>
    private static PricingWidgetDto MapPqToDto(GdsFixedPQ pq,
                                               GdsPassenger[] passengers,
                                               GdsFlightSegment[] flightSegments,
                                               string[] bookingTattoos,
                                               IReadOnlyList<TicketCoupon> coupons,
                                               string? agentCode,
                                               string? authorName,
                                               DataContext context)
    {
        var created = GetCreated(pq);

        var dateTimeZone = GlobalSettings.BackofficeTimezone;

        // The backoffice offset is computed only for a UTC creation time and a configured
        // timezone. Otherwise it defaults to 0, while the office-local offset below defaults to
        // null.
        var createdTimeDifference = created is { Kind: DateTimeKind.Utc } && dateTimeZone is not null
            ? DateTimeHelper.TimeDifference(created.Value, dateTimeZone)
            : 0;

        // Office (escritório/pcc que criou a precificação) e suas informações.
        var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, pq.Gds, pq.PCC, false);

        // Both lookups are null-propagated, so an unknown office or city leaves HomeCityCode and
        // the local offset null instead of failing.
        var city = officeInfo?.HomeCity(context);
        var officeDateTimeZone = city?.GetTimeZone(context);

        int? createdTimeLocalDifference = created is { Kind: DateTimeKind.Utc } && officeDateTimeZone is not null
            ? DateTimeHelper.TimeDifference(created.Value, officeDateTimeZone)
            : null;

        var segments = MapSegments(pq, flightSegments, coupons);

        var pricedPassengers = ResolvePricedPassengers(pq, passengers);

        // Example: a record with PaxCount 0 whose indexes resolve to two passengers gives paxCount
        // 2. A record with PaxCount 3 keeps 3 whatever was resolved.
        var paxCount = pq.PaxCount > 0
                           ? pq.PaxCount
                           : pricedPassengers.Count;

        // PassengerIds falls back to the indexes of the resolved passengers when the record lists
        // none. GrandTotal multiplies Total by the derived count only when the record's own
        // PaxCount is not positive. For example, Total 500 with two resolved passengers gives
        // 1000; otherwise the record's GrandTotal is used. Author falls back to the raw agent code
        // when no name was resolved.
        return new PricingWidgetDto
        {
            Tattoo = pq.Tattoo ?? string.Empty,
            PassengerIds = pq.PaxIndexes.Length is 0
                               ? pricedPassengers.Select(p => p.PaxIndex).ToArray()
                               : pq.PaxIndexes,
            Passengers = MapPassengers(pricedPassengers),
            PassengerType = pq.PaxType ?? string.Empty,
            PaxCount = paxCount,
            Status = pq.Status.ToString(),
            StatusText = pq.Status.ToHumanString(),
            CreatedDate = created,
            CreatedTimeDifference = createdTimeDifference,
            CreatedTimeLocalDifference = createdTimeLocalDifference,
            HomeCityCode = city?.IataCode,
            Total = MoneyDto.ToMoney(pq.Total),
            GrandTotal = MoneyDto.ToMoney(pq is { PaxCount: <= 0 } && paxCount is not 0
                                             ? pq.Total * paxCount
                                             : pq.GrandTotal(null, "!!!", null)),
            Pcc = pq.PCC,
            ValidatingCarrier = pq.CarrierCode,
            Gds = pq.Gds.ToString(),
            LastSyncTime = pq.LastSyncTime,
            LastSuccessSyncTime = pq.LastSuccessSyncTime,
            Segments = segments,
            CoversAllSegments = CoversAllSegments(segments, bookingTattoos),
            BaseFare = MoneyDto.ToMoney(pq.BaseFare),
            EquivFare = MoneyDto.ToMoney(pq.EquivFare),
            Taxes = MoneyDto.ToMoney(pq.Tax),
            TaxDetails = MapTaxes(pq.Taxes),
            FareCalculation = pq.FareCalculation,
            Endorsement = ResolveEndorsement(pq.EndoOverride,
                                             pq.TicketEndorsement,
                                             pq.FareEndorsement,
                                             pq.EndoAddition),
            TourCode = ResolveTourCode(pq.ForcedTourCode, pq.TourCode),
            LastTicketingDate = pq.LastTicketingDate,
            LastTicketingNote = pq.LastTicketingNote,
            CreationCommand = pq.CreationCommand,
            Author = !string.IsNullOrEmpty(authorName)
                         ? authorName
                         : agentCode,
        };
    }

    /// <summary>
    /// This is the sort key in MapAsync and the CreatedDate of the DTO, so both always agree on
    /// which timestamp is used.
    /// </summary>
    internal static DateTime? GetCreated(GdsPQ pq) => pq.CreatedUtc ?? pq.Created;

    /// <summary>
    /// Delega ao resolvedor compartilhado (<see cref="GdsAgentNameResolver"/>).
    /// </summary>
    internal static (string? Office, string? AgentCode) ParseSignature(string? signature)
        => GdsAgentNameResolver.ParseSignature(signature);

    /// <summary>
    /// Returns only the agent code part of the signature, delegating to the same shared resolver as
    /// ParseSignature.
    /// </summary>
    internal static string? ParseAgentCode(string? signature) => GdsAgentNameResolver.ParseAgentCode(signature);

    /// <summary>
    /// Prioridade: EndoOverride > TicketEndorsement > FareEndorsement > EndoAddition.
    /// </summary>
    internal static string? ResolveEndorsement(string? endoOverride,
                                               string? ticketEndorsement,
                                               string? fareEndorsement,
                                               string? endoAddition)
    {
        // A whitespace-only value counts as absent. For example, an override of "  " falls through
        // to the ticket endorsement. Whichever value wins is returned trimmed.
        if (!string.IsNullOrWhiteSpace(endoOverride))
            return endoOverride.Trim();
        if (!string.IsNullOrWhiteSpace(ticketEndorsement))
            return ticketEndorsement.Trim();
        if (!string.IsNullOrWhiteSpace(fareEndorsement))
            return fareEndorsement.Trim();
        if (!string.IsNullOrWhiteSpace(endoAddition))
            return endoAddition.Trim();
        return null;
    }

    /// <summary>
    /// Prioridade: ForcedTourCode > TourCode.
    /// </summary>
    internal static string? ResolveTourCode(string? forcedTourCode, string? tourCode)
    {
        // Uses the same rule as the endorsement: a blank forced code is ignored, and the winner is
        // trimmed.
        if (!string.IsNullOrWhiteSpace(forcedTourCode))
            return forcedTourCode.Trim();
        if (!string.IsNullOrWhiteSpace(tourCode))
            return tourCode.Trim();
        return null;
    }

    /// <summary>
    /// Null and empty arrays both map to an empty list. Taxes with a blank code are dropped, so the
    /// list can be shorter than the input.
    /// </summary>
    internal static IReadOnlyList<PricingTaxDto> MapTaxes(GdsTax[]? taxes)
    {
        if (taxes is null || taxes.Length is 0)
            return Array.Empty<PricingTaxDto>();

        return taxes.Where(t => !string.IsNullOrWhiteSpace(t.TaxCode))
                    .Select(t => new PricingTaxDto
                    {
                        Code = t.TaxCode,
                        Amount = MoneyDto.ToMoney(t.Amount),
                    })
                    .ToArray();
    }

    /// <summary>
    /// Throws on a null descriptor. The coupon and the tattoo may be null, which leaves NVB/NVA and
    /// SegmentTattoo null.
    /// </summary>
    internal static PricingSegmentDto MapSegment(FlightSegmentValuedDescriptor descriptor,
                                                 GdsTicketCoupon? coupon,
                                                 string? segmentTattoo)
    {
        ArgumentNullException.ThrowIfNull(descriptor);

        // DateTime.MinValue is treated as a missing departure. Date and Time are then left null
        // instead of showing the minimum date.
        var hasValidDateTime = descriptor.DepartureDateTime != DateTime.MinValue;

        return new PricingSegmentDto
        {
            SegmentTattoo = segmentTattoo,
            SegmentNumber = descriptor.SegmentNumber,
            FlightNumber = FormatFlightNumber(descriptor.CarrierCode, descriptor.FlightNumber),
            Date = hasValidDateTime ? descriptor.DepartureDate
                                    : null,
            Time = hasValidDateTime ? descriptor.DepartureDateTime.ToString("HH:mm")
                                    : null,
            Origin = descriptor.DepartureCode,
            Destination = descriptor.ArrivalCode,
            Class = descriptor.ReservationClassCode,
            FareBasis = descriptor.FareBasis,
            NotValidBefore = coupon?.NotValidBefore,
            NotValidAfter = coupon?.NotValidAfter,
            Baggage = ResolveBaggage(descriptor),
        };
    }

    /// <summary>
    /// Procura o cupom emitido para o mesmo segmento, priorizando cupons cujo
    /// <c>FareBasis</c> casa com o do segmento, depois cupons com janela NVB/NVA
    /// informada e, por fim, cupons não anulados.
    /// </summary>
    internal static GdsTicketCoupon? FindCoupon(IReadOnlyList<TicketCoupon> coupons, FlightSegmentValuedDescriptor descriptor)
    {
        // With no coupons the search is skipped entirely.
        if (coupons.Count is 0)
            return null;

        // Candidates are the coupons the descriptor considers equal to itself. The three
        // descending keys rank fare-basis match first, a present NVB/NVA second, and not-voided
        // last. So a voided coupon with a matching fare basis still beats a valid coupon with a
        // different fare basis. The sort is stable, so full ties keep ticket order.
        return coupons.Where(x => descriptor.Equals(x.Coupon))
                      .OrderByDescending(x => string.Equals(x.Coupon.FareBasis, descriptor.FareBasis, StringComparison.OrdinalIgnoreCase)
                                                  ? 1
                                                  : 0)
                      .ThenByDescending(x => x.Coupon.NotValidBefore.HasValue || x.Coupon.NotValidAfter.HasValue
                                                  ? 1
                                                  : 0)
                      .ThenByDescending(x => x.IsVoided
                                                 ? 0
                                                 : 1)
                      .Select(x => x.Coupon)
                      .FirstOrDefault();
    }

    /// <summary>
    /// True quando os segmentos do record referenciam <strong>todos</strong> os
    /// segmentos da reserva (match por tattoo). Sem segmentos
    /// na reserva, o critério é vacuamente verdadeiro.
    /// </summary>
    internal static bool CoversAllSegments(IReadOnlyList<PricingSegmentDto> segments,
                                           IReadOnlyCollection<string> bookingTattoos)
    {
        if (bookingTattoos.Count is 0)
            return true;

        // Comparison is case-insensitive, and blank tattoos are ignored on both sides. For
        // example, booking tattoos "1" and "2" against a record holding only "1" give false.
        var recordTattoos = segments.Select(s => s.SegmentTattoo)
                                    .Where(t => !string.IsNullOrWhiteSpace(t))
                                    .ToHashSet(StringComparer.OrdinalIgnoreCase);

        return bookingTattoos.Where(t => !string.IsNullOrWhiteSpace(t))
                             .All(recordTattoos.Contains);
    }

    /// <summary>
    /// Examples: ("LA", "3040") gives "LA 3040", ("LA", null) gives "LA", and (null, "3040") gives
    /// "3040". Blank on both sides gives an empty string.
    /// </summary>
    internal static string FormatFlightNumber(string? carrierCode, string? flightNo)
    {
        if (string.IsNullOrWhiteSpace(carrierCode) && string.IsNullOrWhiteSpace(flightNo))
            return string.Empty;
        // At this point flightNo is known not to be blank, so the null fallback only satisfies
        // nullability.
        if (string.IsNullOrWhiteSpace(carrierCode))
            return flightNo ?? string.Empty;
        if (string.IsNullOrWhiteSpace(flightNo))
            return carrierCode;

        return carrierCode + " " + flightNo;
    }

    /// <summary>
    /// Flattens the coupons of every ticket and tags each one with its ticket's voided flag. A null
    /// ticket list or a null coupon list yields nothing. Any exception is logged as a warning and
    /// turned into an empty list.
    /// </summary>
    private async Task<IReadOnlyList<TicketCoupon>> GetCouponsAsync(GdsBooking booking, DataContext context, CancellationToken ct)
    {
        try
        {
            var tickets = await EVDEFEN.Travel.Services.Bookings.BookingService.GetTicketsAsync(booking, context, ct).ConfigureAwait(false);
            return tickets?.SelectMany(t => (t.Coupons ?? new List<GdsTicketCoupon>()).Select(c => new TicketCoupon(c, t.IsVoided)))
                           .ToArray() ?? Array.Empty<TicketCoupon>();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Failed to read tickets of booking {BookingId} — NVB/NVA unavailable", booking.Id);

            return Array.Empty<TicketCoupon>();
        }
    }

    /// <summary>
    /// Produces one segment DTO for each valued descriptor, in the record's order. Each segment's
    /// tattoo is resolved against the booking's flight segments.
    /// </summary>
    private static IReadOnlyList<PricingSegmentDto> MapSegments(GdsFixedPQ pq,
                                                                GdsFlightSegment[] flightSegments,
                                                                IReadOnlyList<TicketCoupon> coupons)
    {
        var descriptors = pq.FlightSegmentValuedDescriptors;

        if (descriptors.Length is 0)
            return Array.Empty<PricingSegmentDto>();

        var result = new PricingSegmentDto[descriptors.Length];

        for (var i = 0; i < descriptors.Length; i++)
        {
            var descriptor = descriptors[i];
            result[i] = MapSegment(descriptor, FindCoupon(coupons, descriptor), descriptor.GetTattoo(flightSegments));
        }

        return result;
    }

    /// <summary>
    /// Pairs a coupon with the voided state of the ticket it came from. FindCoupon uses this state
    /// as its last tie-breaker.
    /// </summary>
    internal sealed record TicketCoupon(GdsTicketCoupon Coupon, bool IsVoided);

    /// <summary>
    /// Explicit passenger indexes on the record take precedence. Without them, a passenger is
    /// assumed only when exactly one passenger in the booking matches the record's pax type. For
    /// example, two ADT passengers and an ADT record without indexes give an empty list. That in
    /// turn leaves paxCount at 0 unless the record states one.
    /// </summary>
    internal static IReadOnlyList<GdsPassenger> ResolvePricedPassengers(GdsFixedPQ pq, GdsPassenger[] passengers)
    {
        if (!passengers.Any())
            return Array.Empty<GdsPassenger>();

        if (pq.PaxIndexes.Any())
            return pq.GetPassengers(passengers);

        var passengersByPaxType = passengers.Where(p => PaxTypesComparer.Default.Equals(p.PaxType, pq.PaxType))
                                            .ToArray();

        return passengersByPaxType.Length is 1
                   ? passengersByPaxType
                   : Array.Empty<GdsPassenger>();
    }

    /// <summary>
    /// A passenger without a GDS-style name gets an empty string, so Name is never null.
    /// </summary>
    private static IReadOnlyList<PricingPassengerDto> MapPassengers(IReadOnlyList<GdsPassenger> pricedPassengers)
    {
        if (pricedPassengers.Count is 0)
            return Array.Empty<PricingPassengerDto>();

        return pricedPassengers.Select(p => new PricingPassengerDto
        {
            PaxIndex = p.PaxIndex,
            Name = p.GetGdsStyleFullName() ?? string.Empty,
            Title = PassengerHelper.ResolveTitle(p),
        })
                               .ToArray();
    }

    /// <summary>
    /// Sources are tried in order: the descriptor's baggage value, then the first bag description's
    /// text note, then a generated allowance. Only the first bag description is ever considered.
    /// For example, MaxWeightKg 23 gives "23K", and Count 2 with no weight gives "2PC".
    /// </summary>
    private static string? ResolveBaggage(FlightSegmentValuedDescriptor descriptor)
    {
        if (!string.IsNullOrWhiteSpace(descriptor.Baggage?.Value))
            return descriptor.Baggage.Value;

        var description = descriptor.BagDescriptions?.FirstOrDefault();

        if (description is null)
            return null;

        if (!string.IsNullOrWhiteSpace(description.TextNote))
            return description.TextNote;

        // The weight takes precedence over the piece count whenever MaxWeightKg has a value.
        var baggageInfo = description.MaxWeightKg is { } kg ? $"{kg}K" : $"{description.Count}PC";

        return IsInformativeBaggage(baggageInfo)
                   ? baggageInfo
                   : null;
    }

    /// <summary>
    /// Rejects blank text and the two listed placeholders. For example, a description with Count 0
    /// and no weight produces "0PC", and the segment's Baggage becomes null.
    /// </summary>
    private static bool IsInformativeBaggage(string? baggageInfo) =>
        !string.IsNullOrWhiteSpace(baggageInfo) && baggageInfo is not "0PC" and not "No info";

    #endregion

    #region Fields

    /// <summary>Logger para a classe.</summary>
    private readonly ILogger<PricingWidgetMapper> _logger;

    /// <summary>
    /// Passes this instance's logger to the shared resolver. A null or empty name makes MapPqToDto
    /// show the agent code instead.
    /// </summary>
    private Task<string?> ResolveAuthorNameAsync(string? officeId,
                                                 string? agentCode,
                                                 DataContext context,
                                                 CancellationToken ct) =>
        GdsAgentNameResolver.ResolveNameAsync(officeId, agentCode, context, _logger, ct);

    #endregion
}
