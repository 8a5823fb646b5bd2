/*
 * Contract for loading ServicesWidgetData for a booking id asynchronously within a DataContext.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Services.Data;

namespace EVDEFEN.SkyDesk.Services.Services;

public interface IServicesWidgetService
{
    Task<ServicesWidgetData> GetServicesAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);
}
