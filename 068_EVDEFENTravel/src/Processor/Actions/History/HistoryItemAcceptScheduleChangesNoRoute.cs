/*
 * Records a Warning entry (identifier 5120) saying the reservation route is not defined, keeping
 * the flight segments for context. Record and RecordAsync both go through the base FastRecord
 * methods, and ShowDetails prints the stored segments one per line.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesNoRoute: HistoryItemBase
    {
        private const int Id = 5120;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesNoRoute() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments)
        {
            // Only the segments are stored, since there is no route to capture.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { FlightSegments = flightSegments});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { FlightSegments = flightSegments}, ct);
        }

        public class Data
        {
            public GdsFlightSegment[] FlightSegments { get; set; }
}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation route not defined.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // A missing payload or segment array gives null details.
            if( data?.FlightSegments == null ) return null;
            // Uses the same per-segment format as the other schedule-change items: carrier, joined
            // departure and arrival codes, " - ", status, with CRLF between lines.
            return string.Join("\r\n", data.FlightSegments.Select(fseg => $"{fseg.MarketingCarrierCode} {fseg.DepartureCode}{fseg.ArrivalCode} - {fseg.Status}"));
        }
    }
}
