/*
 * Contract for reading booking data: load a full booking by id, or find one by Pnr, optionally
 * limited to one GdsEnum value. It also fetches remarks, passengers, segments, tickets and pricing
 * shaped for widgets. Every read takes a DataContext and a cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;

namespace EVDEFEN.SkyDesk.Services.Bookings;

public interface IBookingService
{
    Task<BookingDto> GetAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    /// <summary>
    /// Looks up by Pnr rather than booking id; the overload below also fixes the GdsEnum to search.
    /// </summary>
    Task<BookingDto> FindAsync(
        string pnr,
        DataContext context,
        CancellationToken ct);

    Task<BookingDto> FindAsync(
        string pnr,
        GdsEnum gds,
        DataContext context,
        CancellationToken ct);

    Task<RemarkList> GetRemarksAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    Task<IReadOnlyList<PassengerWidgetDto>> GetPassengerWidgetDataAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    Task<SegmentWidgetDto[]> GetSegmentsAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    Task<IReadOnlyList<TicketWidgetDto>> GetTicketWidgetDataAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    Task<IReadOnlyList<PricingWidgetDto>> GetPricingWidgetDataAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);

    /// <summary>
    /// Both invalidate calls are synchronous and keyed by booking id only, with no DataContext or
    /// token.
    /// </summary>
    void InvalidateRemarks(string bookingId);
    void InvalidateBooking(string bookingId);
}
