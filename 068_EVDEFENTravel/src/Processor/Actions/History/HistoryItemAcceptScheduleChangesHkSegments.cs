/*
 * Records a Warning history entry (identifier 5123) stating that all segments carry status code
 * HK, storing the segments passed in. Record and RecordAsync wrap the array in a Data payload for
 * the base FastRecord methods, and ShowDetails rebuilds one line per segment.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesHkSegments: HistoryItemBase
    {
        private const int Id = 5123;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesHkSegments() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data{ FlightSegments = flightSegments});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data{ FlightSegments = flightSegments}, ct);
        }

        public class Data
        {
            /// <summary>
            /// Stored whole so the details can list each segment's carrier, airports and status.
            /// </summary>
            public GdsFlightSegment[] FlightSegments { get; set; }
}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "All segments have valid segment status code HK.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // A missing payload or segment array gives no details instead of an exception.
            if( data?.FlightSegments == null ) return null;
            // Each segment prints as carrier, space, joined airport codes, " - " and status; e.g.
            // carrier XX from AAA to BBB with HK gives "XX AAABBB - HK". Lines are joined with
            // CRLF, and an empty array gives an empty string.
            return string.Join("\r\n", data.FlightSegments.Select(fseg => $"{fseg.MarketingCarrierCode} {fseg.DepartureCode}{fseg.ArrivalCode} - {fseg.Status}"));
        }
    }
}
