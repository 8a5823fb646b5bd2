/*
 * Contract for deriving a read-only list of PricingWidgetDto entries from a GdsBooking,
 * asynchronously and cancellable.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Bookings.Dto;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Bookings.Mappers;

public interface IPricingWidgetMapper
{
    Task<IReadOnlyList<PricingWidgetDto>> MapAsync(GdsBooking booking, DataContext context, CancellationToken ct);
}
