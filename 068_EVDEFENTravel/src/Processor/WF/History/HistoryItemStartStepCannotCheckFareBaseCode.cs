/*
 * Records an Info history event for a start step that could not check the fare basis code of some
 * flight segments, keeping the step id, GDS type and those segments. Record returns the event from
 * the base Record; RecordAsync awaits the base RecordAsync and returns its event. The display
 * methods read the Data back. The short error names the GDS brand, the title chooses singular or
 * plural, and the details list the segments one per line.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCannotCheckFareBaseCode: HistoryItemStepBase
    {
        private const int Id = 3072;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCannotCheckFareBaseCode()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, FlightSegmentDescriptor[] notDetected)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                NotDetected = notDetected
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, FlightSegmentDescriptor[] notDetected, CancellationToken ct = default)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                NotDetected = notDetected
            };
            
            return await RecordAsync(context, Id, ItemClass, gdsSession, data, ct).ConfigureAwait(false);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Missing data falls back to GDS value 0 for the brand name.
            return $"Cannot detect {GdsSession.BrandName(data?.Gds ?? 0)}";
        }        

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Singular only when exactly one segment is stored; zero segments, a null array or
            // missing data all give the plural wording.
            return data?.NotDetected?.Length == 1 ?
                "Cannot check farebasis code for segment:" :
                "Cannot check farebasis code for segments:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Each segment is rendered with ToString(true, true, Gds), and the lines are joined by
            // CRLF; null data gives null.
            return data == null ? null : string.Join("\r\n", data.NotDetected.Select(x => x.ToString(true, true, data.Gds)));
        }        

        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public FlightSegmentDescriptor[] NotDetected { get; set; }
        }
    }
}
