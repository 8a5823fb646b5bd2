/*
 * Logs an Info history event saying a new price quote was created because the original was absent,
 * storing the step id, GDS type and the quotes passed in. Record and RecordAsync build the same
 * Data; the first writes through FastRecord, the second through FastRecordAsync. ShowTitle and
 * ShowDetails read that Data back.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepAbsencePq: HistoryItemStepBase
    {
        private const int Id = 3020;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepAbsencePq()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Pqs = pqs
            };
            
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsFixedPQ[] pqs, CancellationToken ct = default)
        {
            var data = new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Pqs = pqs
            };
            
            // ConfigureAwait(false) lets the continuation run off the caller's synchronization
            // context; nothing follows the await, so no context is needed.
            await FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct).ConfigureAwait(false);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // With missing data, the GDS falls back to enum value 0, so PqName still receives a
            // value.
            return $"New {GdsSession.PqName(data?.Gds ?? 0)} created due to absence of original {GdsSession.PqName(data?.Gds ?? 0)}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null data or a null Pqs gives null; otherwise every quote is rendered with all
            // display flags.
            return data?.Pqs?.Display(GdsPQ.DisplayFlags.All);
        }
        
        public class Data: DataBase
        {
            public GdsEnum Gds { get; set; }
            
            public GdsFixedPQ[] Pqs { get; set; }
        }
    }
}
