/*
 * Contract for mapping a GdsBooking to an array of SegmentWidgetDto asynchronously, with
 * cancellation.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

public interface ISegmentWidgetMapper
{
    Task<SegmentWidgetDto[]> MapAsync(GdsBooking booking, DataContext context, CancellationToken ct);
}
