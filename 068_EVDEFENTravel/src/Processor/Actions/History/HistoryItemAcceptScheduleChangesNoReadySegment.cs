/*
 * Records a Warning entry (identifier 5122) when part of a route has no valid alternative, storing
 * the full route, the failing part and the segments. Only a synchronous Record is offered.
 * ShowTitle names the route part, and ShowDetails lists the route and then the segments.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAcceptScheduleChangesNoReadySegment: HistoryItemBase
    {
        private const int Id = 5122;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesNoReadySegment() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments, string route, string routePart)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { FlightSegments = flightSegments, Route = route, RoutePart = routePart});
        }

        public class Data
        {
            public string Route { get; set; }
            public string RoutePart { get; set; }
            public GdsFlightSegment[] FlightSegments { get; set; }
}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload the title falls back to a generic message rather than
            // dereferencing null.
            if( data == null) return "Cannot find segment";

            // e.g. RoutePart "AAA-BBB" gives "Part of routing AAA-BBB does not have any valid
            // alternative."
            return $"Part of routing {data.RoutePart} does not have any valid alternative.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if( data?.FlightSegments == null ) return null;
            // The route and "Segments:" header lines end with LF, while segment lines are
            // separated by CRLF; each segment uses the carrier, joined airport codes and status
            // format.
            return $"Route: {data.Route}\nSegments:\n" + 
                   string.Join("\r\n", data.FlightSegments.Select(fseg => $"{fseg.MarketingCarrierCode} {fseg.DepartureCode}{fseg.ArrivalCode} - {fseg.Status}"));
        }
    }
}
