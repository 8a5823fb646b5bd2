/*
 * Builds the Error-class history entry with id 3064 for a GDS void step that failed, and renders
 * it. Record and RecordAsync put four values into a Data payload and pass it to the base recorder:
 * the step id, the ticket numbers that were to be voided, those already voided and the error text.
 * Both return the created HistoryEvent. The overrides later read that payload back from a
 * HistoryEvent to build a short error, a title and a details text.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsError : HistoryItemStepBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and to every Record call in this class.
        /// </summary>
        private const int Id = 3064;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data : DataBase
        {
            public string[] ToVoid { get; set; }
            public string[] Voided { get; set; }
            public string Error { get; set; }
        }

        public HistoryItemStepGdsVoidTicketsError()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] toVoid, string[] voided, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, ToVoid = toVoid, Voided = voided, Error = error });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] toVoid, string[] voided, string error, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data() { StepId = step.Id, ToVoid = toVoid, Voided = voided, Error = error }, ct);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload or a null, empty or whitespace Error gives "Void error". Otherwise
            // the text is prefixed, so an Error of "Timeout" gives "Void-Timeout".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Void error" : "Void-" + data.Error;
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // A null payload or null ToVoid makes the comparison null != 1 true, so only exactly
            // one ticket gets the singular wording. A null title adds nothing to the
            // concatenation.
            return title + ": Cannot " + (data?.ToVoid?.Length != 1 ? "void tickets." : "void ticket.");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            // ToVoid is read without a null check. For ["A","B"] the list part becomes
            // "\n\tA\r\n\tB", one tab-indented number per line.
            var result = data.ToVoid.Length == 1
                ? "Error:\n" + data.Error + "\n\nTicket number to void: \n\t" + data.ToVoid[0]
                : "Error:\n" + data.Error + "\n\nTicket numbers to void:\n\t" + string.Join("\r\n\t", data.ToVoid);
            // On a null array, Voided?.Length > 0 is false, so the voided section appears only
            // when at least one ticket was voided.
            if (data.Voided?.Length > 0)
                result += data.Voided.Length == 1
                    ? "\nVoided ticket:\n\t" + data.Voided[0]
                    : "\nVoided tickets:\n\t" + string.Join("\r\n\t", data.Voided);

            return result;
        }
    }
}
