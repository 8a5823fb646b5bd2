/*
 * Logs a start-step history entry for tickets whose coupons do not line up with reservation
 * segments. It stores the step id and the per-ticket results from HasMismatchedCouponsCondition.
 * Record writes the entry through FastRecord and returns no task. ShowDetails renders the stored
 * results with the text helper of HistoryItemHasMismatchedCouponsConditionResult.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Text;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric.Gds;
using Processor;
using EVDEFEN.Processor.History.WF;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using Processor.Conditions;
using Travel.Processor.Conditions.History;

public class HistoryItemStartStepMismatchSegmentAndCoupon: HistoryItemStepBase
{
    private const int Id = 3098;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepMismatchSegmentAndCoupon(): base(Id, ItemClass)
    {}

    /// <summary>
    /// Synchronous variant: nothing is awaited, and the caller gets no handle on the write.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, HasMismatchedCouponsCondition.TicketResult[] results)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Results = results,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();
        // Formatting is delegated so this entry prints the results in the same layout as the
        // condition's own history item.
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);
        return sb.ToString();
    }

    public class Data: DataBase
    {
        public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }
}
