/*
 * Builds the services widget of a booking. It loads the segments and passengers through the
 * booking service and the GDS booking through the helper. Then, for each passenger and segment
 * pair, it collects the distinct SSR type codes whose references reach both. AppliesTo decides
 * reach for one reference type at a time. The result lists every segment and passenger, while
 * Services holds only the pairs with at least one code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.Services.Data;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Services.Services;

/// <summary>
/// Lists the special service requests (SSR codes) of a booking per passenger and segment.
/// </summary>
public sealed class ServicesWidgetService : IServicesWidgetService
{
    private readonly IBookingService _bookingService;
    private readonly IBookingHelper _bookingHelper;

    public ServicesWidgetService(IBookingService bookingService, IBookingHelper bookingHelper)
    {
        _bookingService = bookingService;
        _bookingHelper = bookingHelper;
    }

    /// <summary>
    /// An SSR without passenger references applies to every passenger, and one without segment
    /// references to every segment. Pairs without services are left out.
    /// </summary>
    public async Task<ServicesWidgetData> GetServicesAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        // A null segment or passenger list becomes empty, so the loops below yield no pairs and no
        // rows.
        var segments = await _bookingService.GetSegmentsAsync(bookingId, context, ct).ConfigureAwait(false) ?? [];
        var passengers = await _bookingService.GetPassengerWidgetDataAsync(bookingId, context, ct).ConfigureAwait(false) ?? [];
        var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);
        var ssrs = booking.SpecialServiceRequests ?? [];

        var services = new List<PassengerSegmentServicesDto>();
        foreach (var passenger in passengers)
        {
            foreach (var segment in segments)
            {
                // Passenger ids are matched with PaxTattoosComparer and segment ids ignoring case.
                // Blank codes are dropped, and duplicates are merged ignoring case with the first
                // spelling kept. Example: ABCD, abcd and XYZ on one pair give ABCD and XYZ.
                var codes = ssrs
                    .Where(s => AppliesTo(s, GdsReferenceTypeEnum.Pax, r => PaxTattoosComparer.Default.Equals(r.Tattoo, passenger.Id))
                                && AppliesTo(s, GdsReferenceTypeEnum.Segment, r => string.Equals(r.Tattoo, segment.SegmentId, StringComparison.OrdinalIgnoreCase)))
                    .Select(s => s.SsrTypeCode)
                    .Where(c => !string.IsNullOrWhiteSpace(c))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToArray();
                if (codes.Length > 0)
                    services.Add(new PassengerSegmentServicesDto { PassengerId = passenger.Id, SegmentId = segment.SegmentId, Services = codes });
            }
        }

        // A name is LastName/FirstName with slashes at the ends trimmed, so an empty first name
        // gives just the last name and two empty parts give an empty name.
        return new ServicesWidgetData
        {
            Segments = segments.Select(s => new ServiceSegmentDto
            {
                SegmentId = s.SegmentId,
                DepartureCode = s.DepartureAirportCode,
                ArrivalCode = s.ArrivalAirportCode
            }).ToArray(),
            Passengers = passengers.Select(p => new ServicePassengerDto
            {
                PassengerId = p.Id,
                Name = $"{p.LastName}/{p.FirstName}".Trim('/')
            }).ToArray(),
            Services = services
        };
    }

    private static bool AppliesTo(GdsSsr ssr, GdsReferenceTypeEnum refType, Func<GdsReference, bool> match)
    {
        // Only references of the asked type count, and for Pax also those typed Passenger. If none
        // remain the SSR matches; otherwise at least one of them must satisfy match.
        var refs = (ssr.References ?? []).Where(r => r.RefType == refType || (refType == GdsReferenceTypeEnum.Pax && r.RefType == GdsReferenceTypeEnum.Passenger)).ToArray();
        return refs.Length == 0 || refs.Any(match);
    }
}
