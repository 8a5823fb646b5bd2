/*
 * Records an Error when a reservation cannot be evaluated (priced), keeping only the error text.
 * Synchronous and asynchronous recorders store the same payload. The short error prefixes the text
 * with "Pricing-", and the details return the raw text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketEvaluatingError : HistoryItemBase
    {
        private const int Id = 5077;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemIssueTicketEvaluatingError() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession session, string error)
        {
            HistoryItemBase.FastRecord(context, Id, WorkHistoryItemClassEnum.Error, session, new Data() { Error = error });
        }

        /// <summary>
        /// Same payload as Record, written asynchronously; ct defaults to none.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession session, string error, CancellationToken ct = default)
        {
            return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, session, new Data() { Error = error }, ct);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A blank or missing error gives "Pricing error"; an error "NO FARES" gives
            // "Pricing-NO FARES".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Pricing error" : "Pricing-" + data.Error;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot evaluate reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null when the payload or its error is missing, so no details are shown.
            return data?.Error;
        }

        public class Data
        {
            public string Error { get; set; }
        }
    }
}
