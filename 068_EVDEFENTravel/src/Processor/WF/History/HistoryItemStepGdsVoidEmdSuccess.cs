/*
 * Records which EMD numbers a GDS void step voided, and renders them. Record stores the step id
 * and the voided numbers through FastRecord. ShowTitle names a single number inline. ShowDetails
 * lists the numbers only when there are two or more, so a lone EMD never appears both in the title
 * and in the details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidEmdSuccess : EVDEFEN.Processor.History.WF.HistoryItemStepBase
    {
        private const int Id = 3185;

        // success -> 50
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStepGdsVoidEmdSuccess()
            : base(Id, ItemClass)
        {
        }

        public static void Record
        (
            DataContext context,
            DataFabric.Gds.GdsSession gdsSession,
            GdsActionStepBase step,
            string[] voided
        )
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Voided = voided
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));

            // When Voided is empty, the Length test fails and the title ends in "EMDs are
            // voided:". ShowDetails then returns null, so nothing follows the colon.
            return title + (data?.Voided?.Length == 1 ? ": EMD " + data.Voided[0] + " is voided." : ": EMDs are voided:");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            if (data.Voided.Length <= 1)
                return null;
            
            // Each number goes on its own tab-indented line; for example {"A","B"} becomes
            // "\tA\r\n\tB".
            return "\t" + string.Join("\r\n\t", data.Voided);
        }

        public class Data
            : EVDEFEN.Processor.History.WF.HistoryItemStepBase.DataBase
        {
            public string[] Voided { get; set; }
        }
    }
}
