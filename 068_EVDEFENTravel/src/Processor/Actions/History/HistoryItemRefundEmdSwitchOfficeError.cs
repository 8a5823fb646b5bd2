/*
 * Records a history entry with id 5407 in the Info class when the GDS session cannot switch from
 * one PCC or office to another during an EMD refund. The session's GDS type and its
 * LastCommandError are captured at record time alongside the two PCC values. These are later shown
 * as the title and the details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundEmdSwitchOfficeError : HistoryItemBase
    {
        private const int Id = 5407;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundEmdSwitchOfficeError()
            : base (Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string currentPcc, string changePcc)
        {
            // LastCommandError is read when the entry is recorded, so it holds whatever command
            // ran last on the session before this call. A null session stores GdsEnum.None and a
            // null error.
            return HistoryItemBase.Record(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession?.GDSType ?? GdsEnum.None,
                CurrentPcc = currentPcc,
                ChangePcc = changePcc,
                Error = gdsSession?.LastCommandError
            });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string currentPcc, string changePcc, CancellationToken ct = default)
        {
            return HistoryItemBase.RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession?.GDSType ?? GdsEnum.None,
                CurrentPcc = currentPcc,
                ChangePcc = changePcc,
                Error = gdsSession?.LastCommandError
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // Without data, the title falls back to generic wording. Otherwise PccName supplies
            // the GDS-specific term that is placed before the two PCC values.
            if (data == null)
                return "Cannot change PCC/OfficeId.";

            return $"Cannot change {GdsSession.PccName(data.Gds)} from {data.CurrentPcc} to {data.ChangePcc}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = HistoryItemBase.GetData<Data>(historyEvent);

            // The details are only the stored command error, which may be null.
            return data?.Error;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string CurrentPcc { get; set; }
            public string ChangePcc { get; set; }
            public string Error { get; set; }
        }
    }
}
