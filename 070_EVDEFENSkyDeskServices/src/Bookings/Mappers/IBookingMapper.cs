/*
 * Contract for turning a GdsBooking into a BookingDto asynchronously within a DataContext.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

public interface IBookingMapper
{
    Task<BookingDto> MapAsync(GdsBooking booking, DataContext context, CancellationToken ct);
}
