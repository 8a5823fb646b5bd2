/*
 * Records a Warning history entry, Id 3059, marking the point where a dry run would have stored
 * the fare, together with the evaluations it would have stored. The title is fixed.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History.Doc;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepDryRunSaveMask : HistoryItemStepBase
    {
        private const int Id = 3059;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public class Data : DataBase
        {
            public GdsEvaluation[] Prices { get; set; }
        }

        public HistoryItemStartStepDryRunSaveMask()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
                                  GdsEvaluation[] prices)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { StepId = step.Id, Prices = prices });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Dry run! The system should store the fare at this point.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Null or empty Prices yields no details. Otherwise each evaluation is shown with all
            // flags, joined by "\n" rather than by the platform newline.
            if (data?.Prices?.Length > 0)
            {
                return string.Join("\n", data.Prices.Select(x => x.Display(GdsPQ.DisplayFlags.All)));
            }

            return null;
        }
    }
}
