/*
 * Logs that a start step found no valid pricing record in the reservation. RecordAsync stores the
 * step id and the session's GDS type. The short error and the title turn that type into a display
 * name through GdsSession.PqName.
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
    public class HistoryItemStartStepNoActualPq : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3046;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoActualPq()
            : base(Id, ItemClass)
        {

        }
        // ReSharper restore InconsistentNaming
        #endregion Boilerplate

        #region Minmal recording

        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            GdsStartStep step,
            CancellationToken ct = default)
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
            // When data is missing, GdsEnum.NoneGds is used so PqName still receives a value;
            // ShowTitle uses the same fallback.
            return $"No valid {GdsSession.PqName(data?.Gds ?? GdsEnum.NoneGds)}";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return $"No valid pricing ({GdsSession.PqName(data?.Gds ?? GdsEnum.NoneGds)}) is available in the reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // The details are fixed text and do not read the stored data.
            return "The pricing may have expired or was never created.";
        }

        #endregion

        #region Data

        public class Data : DataBase
        {
            /// <summary>
            /// Stored only so the pricing record can be named per GDS when the event is displayed.
            /// </summary>
            public GdsEnum Gds { get; set; }
        }
        #endregion
    }
}
