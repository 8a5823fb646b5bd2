/*
 * Records the PNR that was not loaded into the GDS session when a ZENBEVIA write was attempted. A
 * blocking Record and a task-returning RecordAsync both store the same Data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    /// <summary>
    /// Error entry for when the PNR was not loaded into the GDS session, so no ZENBEVIA could be
    /// written.
    /// </summary>
    public class HistoryItemWriteZenbeviaActionNoBook : HistoryItemBase
    {
        public class Data
        {
            public string Pnr { get; set; }
        }

        private const int Id = 5118;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteZenbeviaActionNoBook() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string pnr)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Pnr = pnr });
        }

        public static Task RecordAsync(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string pnr, CancellationToken ct = default)
        {
            // The task from FastRecordAsync is returned as is, so the caller decides when to await
            // it, and cancellation goes through ct.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pnr = pnr }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Missing Data still renders the title, with an empty PNR; the class does not override
            // ShowDetails.
            Data data = GetData<Data>(historyEvent);
            return $"PNR {data?.Pnr} not loaded into the GDS session.";
        }
    }
}
