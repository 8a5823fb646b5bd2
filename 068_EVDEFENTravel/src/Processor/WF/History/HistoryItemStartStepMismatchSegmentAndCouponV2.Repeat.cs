/*
 * Records and renders a history event for a reservation whose ticket coupons do not correspond to
 * its segments. Record turns the condition's per-ticket results into a
 * CouponSegmentCompareResultVisualizer before storing them, so the event keeps that prepared form
 * rather than the raw results. ShowDetails and ShowHtmlDetails print the same stored visualizer
 * and differ only in the flag passed to Print.
 */
namespace EVDEFEN.Travel.Processor.WF.History;

using System.Text;
using DataFabric;
using DataFabric.History;
using Processor.WF;
using Travel.DataFabric;
using Travel.DataFabric.Gds;
using Processor;
using Processor.History.WF;
using Processor.History;
using Actions.History;
using Conditions;
using Conditions.History;

public class HistoryItemStartStepMismatchSegmentAndCouponV2: HistoryItemStepBase
{
    private const int Id = 3172;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepMismatchSegmentAndCouponV2(): base(Id, ItemClass)
    {}

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, HasMismatchedCouponsCondition.TicketResultV2[] results)
    {
        // The conversion happens once, at recording time, and both detail views later rely on the
        // stored Results.
        return Record(context, Id, ItemClass, gdsSession, new Data
        {
            StepId = step.Id,
            Results = CouponSegmentCompareResultVisualizer.Create(results),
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
        // Print writes into the builder with the arguments 0 and false to produce the plain-text
        // view.
        data.Results.Print(sb, 0, false);
        return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();
        // Makes the same call with the last flag set to true for the HTML view.
        data.Results.Print(sb, 0, true);
        return sb.ToString();
    }

    public class Data: DataBase
    {
        public CouponSegmentCompareResultVisualizer Results { get; set; }
    }
}
