/*
 * Records a warning when a GDS void step could not switch to another office, and renders it.
 * Record and RecordAsync build the same Data: step id, the session's GDS type, the ticket numbers
 * to void and the error text. Record hands this to FastRecord, and RecordAsync hands it to
 * FastRecordAsync with a token that defaults to none. The short error and the title pass the
 * stored Gds value to GdsSession.PccName, and the details repeat the error with the ticket list.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    using MoreLinq;

    public class HistoryItemStepGdsVoidTicketsCannotSwitch : EVDEFEN.Processor.History.WF.HistoryItemStepBase
    {
        private const int Id = 3063;

        // Warning -> 2
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStepGdsVoidTicketsCannotSwitch()
            : base(Id, ItemClass)
        {
        }

        public static void Record
        (
            DataContext context,
            GdsSession gdsSession,
            GdsActionStepBase step,
            string[] toVoid,
            string error
        )
        {
            // The GDS type is copied from the session when recording, so display needs only the
            // stored Data.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                ToVoid = toVoid,
                Error = error
            });
        }

        public static Task RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            GdsActionStepBase step,
            string[] toVoid,
            string error, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                ToVoid = toVoid,
                Error = error
            }, ct);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When the data cannot be read, Gds falls back to 0 before PccName is called.
            return "Change " + GdsSession.PccName(data?.Gds ?? 0) + " error";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            return title + ": Cannot switch to " + GdsSession.PccName(data?.Gds ?? 0) + ".";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            // Data.ToVoid decides singular or plural wording. For example, two numbers give
            // "Ticket numbers to void:" followed by each number on a tab-indented line joined with
            // "\r\n\t".
            return data.ToVoid.Length == 1
                ? "Error:\n" + data.Error + "\n\nTicket number to void: \n\t" + data.ToVoid[0]
                : "Error:\n" + data.Error + "\n\nTicket numbers to void:\n\t" + string.Join("\r\n\t", data.ToVoid);
        }

        public class Data
            : EVDEFEN.Processor.History.WF.HistoryItemStepBase.DataBase
        {
            public GdsEnum Gds { get; set; }

            public string[] ToVoid { get; set; }

            public string Error { get; set; }
        }
    }
}
