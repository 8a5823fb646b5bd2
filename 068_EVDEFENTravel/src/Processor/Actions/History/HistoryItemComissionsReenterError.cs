/*
 * Records an informational event when re-entering the commission fails. The error text comes from
 * the function result or, failing that, from the session, and it is shown as the details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemComissionsReenterError : HistoryItemBase
    {
        public class Data
        {
            public string Error { get; set; }
        }

        private const int Id = 4091;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemComissionsReenterError() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, GdsSession.GdsFunctionResult result, CancellationToken ct = default)
        {
            // A non-empty ErrorsAndWarnings is joined with CRLF, so A and B become A, line break,
            // B. A null or empty one falls back to session.LastCommandError.
            return RecordAsync(context, Id, ItemClass, session, new Data
            {
                Error = (result.ErrorsAndWarnings?.Length > 0) ?
                    string.Join("\r\n", result.ErrorsAndWarnings) : session.LastCommandError
            }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot re-enter commission.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns the stored text unchanged, or null when GetData yields no payload.
            return data?.Error;
        }
    }
}
