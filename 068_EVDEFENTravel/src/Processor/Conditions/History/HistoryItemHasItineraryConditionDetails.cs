/*
 * Records and renders a history entry listing a reservation's flight segments as an itinerary
 * condition saw them. Record and RecordAsync build the same Data snapshot and pass it to
 * FastRecord or FastRecordAsync under a fixed id and item class. The snapshot holds one
 * SegmentInfo per element of allFlightSegments, with local and UTC times and an IsActive flag.
 * When the entry is shown later, ShowTitle and ShowDetails read that snapshot back through
 * GetData. They format it as a title and one text line per segment.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasItineraryConditionDetails : HistoryItemConditionBase
    {
        /// <summary>
        /// The constructor and every record call pass this same Id and ItemClass to the base class.
        /// </summary>
        private const int Id = 5336;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasItineraryConditionDetails() : base(Id, ItemClass) { }

        public static void Record(DataContext context, HasItineraryCondition condition, GdsFlightSegment[] allFlightSegments, GdsFlightSegment[] activeFlightSegments)
        {
            // ToArray copies the projected segments at record time, so later changes to the
            // GdsFlightSegment objects do not alter this entry. IsActive calls the segment's
            // Equals against each active segment, so a segment with no equal element in
            // activeFlightSegments is stored as inactive. The UTC times are computed now from the
            // segment and the context, not when the entry is shown.
            FastRecord(context, Id, ItemClass, null, new Data { 
                ConditionId = condition.Id,
                SegmentInactiveAfterArrivalHours = condition.SegmentInactiveAfterArrivalHours,
                Segments = allFlightSegments.Select(x => new SegmentInfo
                {
                    Number = x.SegmentNumber,
                    Carrier = x.MarketingCarrierCode,
                    Flight = x.FlightNumber,
                    Departure = x.DepartureCode,
                    Arrival = x.ArrivalCode,
                    Class = x.ReservationClassCode,
                    DepartureLocal = x.DepartureDateTime,
                    ArrivalLocal = x.ArrivalDateTime,
                    DepartureUtc = x.GetDepartureDateTimeUtc(context),
                    ArrivalUtc = x.GetArrivalDateTimeUtc(context),
                    Status = x.Status,
                    Tattoo = x.Tattoo,
                    IsActive = activeFlightSegments.Any(x.Equals)
                }).ToArray()
            });
        }

        /// <summary>
        /// Builds the same snapshot as Record and awaits FastRecordAsync with the cancellation
        /// token. Any change to the segment mapping has to be made in both methods, or sync and
        /// async entries will differ.
        /// </summary>
        public static async Task RecordAsync(DataContext context, HasItineraryCondition condition, GdsFlightSegment[] allFlightSegments, GdsFlightSegment[] activeFlightSegments, CancellationToken ct)
        {
            await FastRecordAsync(context, Id, ItemClass, null, new Data { 
                ConditionId = condition.Id,
                SegmentInactiveAfterArrivalHours = condition.SegmentInactiveAfterArrivalHours,
                Segments = allFlightSegments.Select(x => new SegmentInfo
                {
                    Number = x.SegmentNumber,
                    Carrier = x.MarketingCarrierCode,
                    Flight = x.FlightNumber,
                    Departure = x.DepartureCode,
                    Arrival = x.ArrivalCode,
                    Class = x.ReservationClassCode,
                    DepartureLocal = x.DepartureDateTime,
                    ArrivalLocal = x.ArrivalDateTime,
                    DepartureUtc = x.GetDepartureDateTimeUtc(context),
                    ArrivalUtc = x.GetArrivalDateTimeUtc(context),
                    Status = x.Status,
                    Tattoo = x.Tattoo,
                    IsActive = activeFlightSegments.Any(x.Equals)
                }).ToArray()
            }, ct);
        }

        /// <summary>
        /// A flattened copy of one segment as stored in the entry. DepartureLocal and ArrivalLocal
        /// are the segment's own date-times, and DepartureUtc and ArrivalUtc are the values
        /// converted at record time.
        /// </summary>
        public class SegmentInfo
        {
            public int Number { get; set; }
            public string Carrier { get; set; }
            public string Flight { get; set; }
            public string Departure { get; set; }
            public string Arrival { get; set; }
            public string Class { get; set; }
            public DateTime DepartureLocal { get; set; }
            public DateTime ArrivalLocal { get; set; }
            public DateTime DepartureUtc { get; set; }
            public DateTime ArrivalUtc { get; set; }
            public string Status { get; set; }
            public string Tattoo { get; set; }
            public bool IsActive { get; set; }
        }

        /// <summary>
        /// ConditionId is set through DataBase. Only the hours setting and the segment list are
        /// added here.
        /// </summary>
        public class Data : DataBase
        {
            public int SegmentInactiveAfterArrivalHours { get; set; }
            public SegmentInfo[] Segments { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null data makes the lifted comparison false, so the plain "Flight segments:" title
            // is used, and the same happens for a negative hours value. For example, a value of 2
            // gives "...segment is inactive 2 hour after its completion:".
            return data?.SegmentInactiveAfterArrivalHours >= 0
                ? $"The flight segments, given that the existing segment is inactive {data.SegmentInactiveAfterArrivalHours} hour after its completion:"
                : "Flight segments:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // An entry whose data cannot be read has no details.
            if (data == null)
                return null;
            // Segments are ordered by Number and joined with CRLF. Flight is left-padded to four
            // characters, and the departure and arrival codes are written together with no space.
            // Dates use invariant "ddMMM" in upper case. A traced line is "#1 XX  12 Y AAABBB
            // 05MAR 10:00 12:30 (05MAR 09:00 11:30 UTC) HK (T1) (active)".
            return string.Join("\r\n", data.Segments.OrderBy(x => x.Number)
                .Select(x => $"#{x.Number} " +
                    $"{x.Carrier}{x.Flight.PadLeft(4)} " +
                    $"{x.Class} " +
                    $"{x.Departure}{x.Arrival} " +
                    $"{x.DepartureLocal.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()} " +
                    $"{x.DepartureLocal:HH:mm} " +
                    $"{x.ArrivalLocal:HH:mm} " +
                    $"({x.DepartureUtc.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()} " +
                    $"{x.DepartureUtc:HH:mm} " +
                    $"{x.ArrivalUtc:HH:mm} " +
                    $"UTC) " +
                    $"{x.Status} " +
                    $"({x.Tattoo}) " +
                    $"({(x.IsActive ? "active" : "inactive")})"));
        }
    }
}
