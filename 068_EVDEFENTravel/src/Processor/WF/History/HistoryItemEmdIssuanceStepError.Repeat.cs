/*
 * Records and renders a workflow-history error for a failed EMD issuance step. Record stores a
 * snapshot of the step id, the step's SSR codes, the error text and an optional index of a related
 * history event. ShowTitle gives a fixed heading. ShowDetails rebuilds a multi-line report from
 * that snapshot and adds the related event's own title and details when the index resolves to an
 * event.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemEmdIssuanceStepError : HistoryItemStepBase
    {
        private const int Id = 3091;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemEmdIssuanceStepError() : base(Id, ItemClass) { }

        /// <summary>
        /// Returns the created HistoryEvent to the caller. historyEventIndex is null when there is
        /// no related event to link.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsEmdIssuanceStep step, string error, long? historyEventIndex)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                SsrCodes = step.SsrCodes,
                Error = error,
                HistoryEventIndex = historyEventIndex
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Error on issuing of EMD";

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var sb = new StringBuilder();
            // The null-conditional makes a null array compare as false, so no SSR line is written;
            // for example ["A","B"] gives "Request for SSR codes: A, B", and a single code uses
            // the singular prefix.
            if (data.SsrCodes?.Length > 0)
            {
                sb.Append(data.SsrCodes.Length == 1 ? "Request for SSR code: " : "Request for SSR codes: ");
                for (var i = 0; i < data.SsrCodes.Length; i++)
                {
                    sb.Append(data.SsrCodes[i]);
                    if (i < data.SsrCodes.Length - 1)
                        sb.Append(", ");
                }
                sb.AppendLine();
            }
            if (!string.IsNullOrWhiteSpace(data.Error))
            {
                sb.AppendLine(data.Error);
            }
            // The related event is looked up by its index turned into a string. If nothing comes
            // back, the report ends after the error text; otherwise a blank line separates that
            // event's title and details from it.
            if (data.HistoryEventIndex != null)
            {
                var evt = ObjectFabric.GetObject<HistoryEvent>(data.HistoryEventIndex.ToString(), context);
                if (evt != null)
                {
                    sb.AppendLine();
                    sb.AppendLine(evt.GetTitle(context));
                    sb.AppendLine(evt.GetDetails(context));
                }
            }
            return sb.ToString();
        }


        public class Data : DataBase
        {
            public string[] SsrCodes { get; set; }
            public string Error { get; set; }
            public long? HistoryEventIndex { get; set; }

        }
    }
}
