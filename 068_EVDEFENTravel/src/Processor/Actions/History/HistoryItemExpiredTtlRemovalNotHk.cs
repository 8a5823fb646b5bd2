/*
 * Records a warning history event holding a snapshot of flight segments, and shows it as plain
 * text or as HTML. Both record methods turn the given GdsFlightSegment array into a
 * FlightSegmentVisualizer through FlightSegmentVisualizer.Create and store it in Data.Segnants.
 * ShowDetails and ShowHtmlDetails read that payload back through GetData and print it into a
 * StringBuilder. The title is fixed and does not depend on the stored segments.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemExpiredTtlRemovalNotHk: HistoryItemBase
    {
        private const int Id = 5482;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        
        public class Data
        {
            public FlightSegmentVisualizer? Segnants { get; set; }
        }

        public HistoryItemExpiredTtlRemovalNotHk() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Segnants = FlightSegmentVisualizer.Create(flightSegments) });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment[] flightSegments, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Segnants = FlightSegmentVisualizer.Create(flightSegments) }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Not all flight segments have an HK status.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // GetData can yield null, for example when the event holds no payload of this type.
            // The method then returns null before Segnants is touched.
            Data? data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            
            StringBuilder details = new StringBuilder();
            // Print writes into details starting at 0. The false argument is the only difference
            // from ShowHtmlDetails, which passes true.
            data.Segnants.Print(details, 0, false);

            return details.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder details = new StringBuilder();
            data.Segnants.Print(details, 0, true);

            return details.ToString();
        }
    }
}
