using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Helpers;
using EVDEFEN.SkyDesk.Services.SegmentHistory.Data;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.SkyDesk.Services.SegmentHistory;

/// <summary>
/// Builds the segment history of a booking from the itinerary history stored with it.
/// </summary>
public sealed class SegmentHistoryService : ISegmentHistoryService
{
    private readonly IBookingHelper _bookingHelper;

    public SegmentHistoryService(IBookingHelper bookingHelper)
    {
        _bookingHelper = bookingHelper;
    }

    /// <summary>
    /// Records come in time order; RecordTimeDifference is the number of minutes since the first
    /// record. A booking without itinerary history gives no records.
    /// </summary>
    public async Task<Data.SegmentHistory> GetSegmentHistoryAsync(string bookingId, DataContext context, CancellationToken ct)
    {
        var booking = await _bookingHelper.GetGdsBookingAsync(bookingId, context, ct).ConfigureAwait(false);
        var records = (booking.ItineraryHistory?.Records ?? [])
            .Where(r => r.Changes is { Length: > 0 })
            .OrderBy(r => r.RecordTimeUtc)
            .ToArray();
        var firstTime = records.Length == 0 ? (DateTime?)null : records[0].RecordTimeUtc;

        return new Data.SegmentHistory
        {
            Pnr = booking.PNR,
            HomeCityCode = booking.HomePlaceCode,
            Records = records.Select(r => new SegmentHistoryRecord
            {
                RecordTimeUtc = r.RecordTimeUtc,
                RecordTimeDifference = (int)(r.RecordTimeUtc - firstTime!.Value).TotalMinutes,
                Pcc = r.Pcc,
                SignIn = r.SignIn,
                Changes = r.Changes
                    .Where(c => c.Segment != null)
                    .Select(c => new SegmentHistoryChange
                    {
                        // Matched by value: SegmentChangeEnum has aliases (Cancelled = Canceled = Cancel), so its ToString names any of them.
                        ChangeType = Enum.GetValues<SegmentHistoryChangeType>().FirstOrDefault(t => Enum.TryParse(t.ToString(), out SegmentChangeEnum v) && v == c.ChangeType, SegmentHistoryChangeType.Changed),
                        Segment = Map(c.Segment)
                    })
                    .ToArray()
            }).ToArray()
        };
    }

    private static SegmentHistorySegment Map(GdsTinyFlightSegment segment) => new()
    {
        DepartureCode = segment.DepartureCode ?? string.Empty,
        ArrivalCode = segment.ArrivalCode ?? string.Empty,
        CarrierCode = segment.MarketingCarrierCode ?? string.Empty,
        FlightNumber = segment.FlightNumber ?? string.Empty,
        BookingClass = segment.ReservationClassCode,
        DepartureDateTime = segment.DepartureDateTime,
        ArrivalDateTime = segment.ArrivalDateTime,
        IsArrivalNextDay = segment.ArrivalDateTime.Date > segment.DepartureDateTime.Date,
        Status = segment.NewStatus,
        OldStatus = segment.OldStatus
    };
}
