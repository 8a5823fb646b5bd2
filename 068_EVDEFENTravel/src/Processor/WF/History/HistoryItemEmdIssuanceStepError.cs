/*
 * Records an error-class history event for a failed EMD issuance step and builds its detail text.
 * RecordAsync captures the step's Id and SSR codes, the error text and an optional index of
 * another history event. ShowDetails rebuilds a multi-line report from those fields. When the
 * index is set, it loads that other event through ObjectFabric and appends that event's own title
 * and details.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemEmdIssuanceStepError : HistoryItemStepBase
    {
        private const int Id = 3091;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemEmdIssuanceStepError() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsEmdIssuanceStep step, string error, long? historyEventIndex, CancellationToken ct = default)
        {
            // The base RecordAsync overload returns the created HistoryEvent, and that task is
            // passed straight back to the caller.
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, SsrCodes = step.SsrCodes, Error = error, HistoryEventIndex = historyEventIndex }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Error on issuing of EMD";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // With no readable Data there are no details at all, not even an empty string.
            if (data == null)
                return null;

            var s = new StringBuilder();

            // Null or empty SsrCodes skip the request line, because the lifted comparison on a
            // null length is false.
            if (data.SsrCodes?.Length > 0)
            {
                s.Append(data.SsrCodes.Length == 1 ? "Request for SSR code: " : "Request for SSR codes: ");

                for (var i = 0; i < data.SsrCodes.Length; i++)
                {
                    s.Append(data.SsrCodes[i]);

                    // A separator goes only between codes. For example, ["A","B"] yields "Request
                    // for SSR codes: A, B".
                    if (i < data.SsrCodes.Length - 1)
                        s.Append(", ");
                }

                s.AppendLine();
            }

            // A null or whitespace-only error adds no line.
            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                s.AppendLine(data.Error);
            }

            // The stored index is turned into a string key for the ObjectFabric lookup. If no
            // event comes back, the nested block is just omitted.
            if (data.HistoryEventIndex != null)
            {
                var historyEvent2 = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context);
                if (historyEvent2 != null)
                {
                    // A blank line separates the nested event's title and details from this
                    // event's own text.
                    s.AppendLine();
                    s.AppendLine(historyEvent2.GetTitle(context));
                    s.AppendLine(historyEvent2.GetDetails(context));
                }
            }

            return s.ToString();
        }

        public class Data : DataBase
        {
            public string[] SsrCodes { get; set; }
            public string Error { get; set; }
            public long? HistoryEventIndex { get; set; }
        }
    }
}
