/*
 * Contract for loading the SegmentHistory of a booking by id, asynchronously within a DataContext.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.SegmentHistory.Data;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory;

public interface ISegmentHistoryService
{
    Task<EVDEFEN.SkyDesk.Services.SegmentHistory.Data.SegmentHistory> GetSegmentHistoryAsync(
        string bookingId,
        DataContext context,
        CancellationToken ct);
}
