/*
 * Logs that no valid pricing exists because the existing pricing record is ticketed but has no
 * actual ticket. Recording and the GDS-based naming follow the same pattern as
 * HistoryItemStartStepNoActualPq. This class has its own event id and a longer title, and it does
 * not override the details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoActualPqAfterVoid : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3068;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoActualPqAfterVoid()
            : base(Id, ItemClass)
        {

        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(DataContext context,
            GdsSession gdsSession, GdsStartStep step, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Gds = gdsSession.GDSType
                }, ct);
        }
        #endregion

        #region Methods
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Falls back to GdsEnum.NoneGds when data is missing, so the short error is still
            // produced.
            return $"No valid {GdsSession.PqName(data?.Gds ?? GdsEnum.NoneGds)}";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // PqName is called twice with the same fallback, so both mentions of the pricing
            // record use the same name: the stored GDS's name, or the NoneGds name when data is
            // missing.
            return $"No valid pricing ({GdsSession.PqName(data?.Gds ?? GdsEnum.NoneGds)}) is available in the reservation. The existing {GdsSession.PqName(data?.Gds ?? GdsEnum.NoneGds)} is ticketed, but there is no actual ticket.";
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            /// <summary>
            /// Taken from the session at record time so the title can name the pricing record
            /// without a live session.
            /// </summary>
            public GdsEnum Gds { get; set; }
        }
        #endregion
    }
}
