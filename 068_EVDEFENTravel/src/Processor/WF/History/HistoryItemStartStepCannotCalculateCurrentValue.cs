/*
 * Records an Info history event for a start step that could not calculate the reservation's
 * current value, keeping only the step id and the error text. Record writes through FastRecord and
 * RecordAsync through FastRecordAsync; both build the same Data. The title is fixed text, and the
 * details show the saved error.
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
    public class HistoryItemStartStepCannotCalculateCurrentValue: HistoryItemStepBase
    {
        private const int Id = 3014;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepCannotCalculateCurrentValue()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string error)
        {
            var data = new Data
            {
                StepId = step.Id,
                Error = error
            };
            
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string error, CancellationToken ct = default)
        {
            var data = new Data
            {
                StepId = step.Id,
                Error = error
            };
            
            await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct).ConfigureAwait(false);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // No GDS is stored, so the title names none and does not need the data.
            return "Current reservation value cannot be calculated.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null when the data cannot be read; otherwise the stored error text as given.
            return data?.Error;
        }        

        public class Data: DataBase
        {
            public string Error { get; set; }
        }
    }
}
