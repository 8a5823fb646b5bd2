/*
 * Records and shows the switch to a fallback PCC for queuing after an attempt on another PCC
 * failed. Record and RecordAsync store three things in Data: the GDS type taken from the session,
 * both PCC values and the error text. ShowTitle names the fallback PCC, and ShowDetails reports
 * the failed PCC together with its error.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemPlaceToQueueActionFallback : HistoryItemBase
    {
        private const int Id = 5143;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemPlaceToQueueActionFallback() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string previousPcc, string fallbackPcc, string error)
        {
            // A null session stores the default GdsEnum value, which PccName then receives when
            // the event is displayed.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession?.GDSType ?? 0, Pcc1 = previousPcc, Pcc2 = fallbackPcc, Error = error });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string previousPcc, string fallbackPcc, string error, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession?.GDSType ?? 0, Pcc1 = previousPcc, Pcc2 = fallbackPcc, Error = error }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return "Using a fallback option for queuing.";

            var sb = new StringBuilder("Using a fallback ");
            // PccName supplies the GDS-specific label placed before the PCC value. The label
            // follows the GDS stored at record time, not any current session.
            sb.Append(GdsSession.PccName(data.Gds));
            sb.Append(' ').Append(data.Pcc2);
            sb.Append(" for queuing.");

            return sb.ToString();
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Details exist only when an error text was recorded; Pcc1 is the PCC of the failed
            // attempt.
            if (data?.Error == null) return null;

            return $"Attempt to queuing on {GdsSession.PccName(data.Gds)} {data.Pcc1} failed with error:\n{data.Error}.";
        }

        /// <summary>
        /// As assigned in Record, Pcc1 holds the previous PCC and Pcc2 the fallback one.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc1 { get; set; }
            public string Pcc2 { get; set; }
            public string Error { get; set; }
        }
    }
}
