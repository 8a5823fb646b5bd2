/*
 * Records an Info history event for a start step that could not store the actual costs, keeping
 * the step id, GDS type and error text. Record and RecordAsync build the same Data and return the
 * event the base class writes. When displayed, the event gives a short error, a fixed title and
 * the error as details.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History.WF;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepCannotSaveMask: HistoryItemStepBase
    {
        private const int Id = 3058;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCannotSaveMask()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string error)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Error = error
            };
            
            return Record(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string error, CancellationToken ct = default)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Error = error
            };
            
            return await RecordAsync(context, Id, ItemClass, gdsSession, data, ct).ConfigureAwait(false);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null, empty or whitespace error, or missing data, gives the generic short text.
            // Otherwise the GDS-specific quote name and the error are joined with a hyphen: error
            // E1 gives "Store " + PqName + "-E1".
            return string.IsNullOrWhiteSpace(data?.Error) ?
                "Store fare error" : 
                "Store " + GdsSession.PqName(data.Gds) + "-" + data.Error;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title does not use the data, so it shows even when the Data cannot be read.
            return "Cannot store actual costs.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null when the data cannot be read; otherwise the error exactly as recorded.
            return data?.Error;
        }        

        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public string Error { get; set; }
        }
    }
}
