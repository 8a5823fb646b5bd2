/*
 * Logs that a start step could not obtain a current value for the reservation. RecordAsync stores
 * the step id and a caller-supplied error text. The title is fixed, and the details show that text
 * as stored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepNoCurrentValue : HistoryItemStepBase
    {
        #region Boilerplate

        // ReSharper disable InconsistentNaming
        private const int Id = 3009;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepNoCurrentValue()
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
            string error,
            CancellationToken ct = default)
        {
            // The error string is stored exactly as given, including null or empty.
            return RecordAsync(context, Id, ItemClass, gdsSession,
                new Data
                {
                    StepId = step.Id,
                    Error = error
                }, ct);
        }
        #endregion

        #region Methods

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No current value for reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Returns the stored error unchanged, so null data or a null error gives null details.
            return data?.Error;
        }
        #endregion

        #region Data

        public class Data : DataBase
        {
            public string Error { get; set; }
        }
        #endregion
    }
}
