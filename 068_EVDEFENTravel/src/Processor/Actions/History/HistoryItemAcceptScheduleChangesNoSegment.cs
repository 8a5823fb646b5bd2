/*
 * Records a Warning entry (identifier 5121) when no segment can be found for a part of the route,
 * keeping the route, the route part and the segments. Only a synchronous Record is provided.
 * ShowTitle names the missing part, and ShowDetails prints the route followed by the segments.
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
	public class HistoryItemAcceptScheduleChangesNoSegment: HistoryItemBase
    {
        private const int Id = 5121;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAcceptScheduleChangesNoSegment() : base(Id, ItemClass) { }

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
            // When the payload cannot be read, the title falls back to the same generic text used
            // by the no-ready-segment item.
            if( data == null) return "Cannot find segment";

            // e.g. RoutePart "AAA-BBB" yields "Cannot find segment for AAA-BBB."
            return $"Cannot find segment for {data.RoutePart}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if( data?.FlightSegments == null ) return null;
            // The route line ends with LF and the segments are joined with CRLF; unlike the
            // no-ready-segment item, there is no "Segments:" header.
            return $"Route: {data.Route}\n" + string.Join("\r\n", data.FlightSegments.Select(fseg => $"{fseg.MarketingCarrierCode} {fseg.DepartureCode}{fseg.ArrivalCode} - {fseg.Status}"));
        }
    }
}
