/*
 * Records an Info history event when a reservation cannot be priced because a segment's departure
 * has already commenced, keeping the step id and the flight segments. No GDS type is stored. The
 * event shows a fixed short error and title, and the segments as plain-text lines or, separately,
 * as an HTML table.
 */
using System.Linq;
using EVDEFEN.Processor.History.WF;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCommencedSegment: HistoryItemStepBase
    {
        private const int Id = 3147;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCommencedSegment()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFlightSegment[] flightSegments)
        {
            var data = new Data
            {
                StepId = step.Id,
                FlightSegments = flightSegments
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }
        
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            // Fixed text, so the short error is available without reading the data.
            return "Pricing - Commenced segment";
        }        

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Reservation cannot be priced as the departure for one of the segments has already commenced.";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null data or a null segment array gives no details.
            if (data?.FlightSegments == null)
                return null;
            // One line per segment from ToHumanString(false), joined by CRLF.
            return string.Join("\r\n", data.FlightSegments.Select(x => x.ToHumanString(false)));
        }
        
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // The HTML form renders the whole array through ToHtmlTable(false, true); null data or
            // segments give null.
            return data?.FlightSegments?.ToHtmlTable(false, true);
        }
        
        /// <summary>
        /// Holds only the segments, besides the step id inherited from DataBase.
        /// </summary>
        public class Data: DataBase
        {
            public GdsFlightSegment[] FlightSegments { get; set; }
        }
    }
}
