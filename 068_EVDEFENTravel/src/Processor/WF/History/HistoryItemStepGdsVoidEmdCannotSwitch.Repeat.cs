/*
 * Records and renders an Error history event for an EMD void step that could not switch the
 * session before voiding. Record stores the session's GDS type, the EMD numbers still to void and
 * the error text. OnGetShortError and ShowTitle turn the GDS type into a name with
 * GdsSession.PccName, and ShowDetails lists the error and the numbers.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdCannotSwitch : HistoryItemStepBase
    {
        private const int Id = 3184;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsVoidEmdCannotSwitch() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public string[] ToVoid { get; set; }
            public string Error { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsActionStepBase step, string[] toVoid, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                ToVoid = toVoid,
                Error = error
            });
        }

        protected override string OnGetShortError(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Missing data falls back to the default GdsEnum value, so a short error string is
            // still produced.
            return "Change " + GdsSession.PccName(data?.Gds ?? default) + " error";
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

            // stepTitle is null when data is null and then concatenates as empty, so the title
            // starts with ": Cannot switch to".
            return stepTitle + ": Cannot switch to " + GdsSession.PccName(data?.Gds ?? default) + ".";
        }

        public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Null data gives null. A single number follows a singular label on a tab-indented
            // line; several numbers follow a plural label, each on its own tab-indented line
            // joined by "\r\n\t".
            return data == null
                ? default
                : data.ToVoid.Length == 1 
                    ? $"Error:\n{data.Error}\n\nEMD number to void: \n\t{data.ToVoid[0]}"
                    : $"Error:\n{data.Error}\n\nEMD numbers to void:\n\t{string.Join("\r\n\t", data.ToVoid)}";
        }
    }
}
