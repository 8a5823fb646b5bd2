/*
 * Records a fatal history event listing tickets whose coupons do not match reservation segments.
 * It prints them with the formatter shared with the mismatched-coupons condition's history item.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.History;
using WorkHistoryItemClassEnum = BrivoLio.History.WorkHistoryItemClassEnum;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEvenExchangeInvalidPairs: HistoryItemBase
{
    private const int Id = 5106;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

    public HistoryItemEvenExchangeInvalidPairs()
        : base(Id, ItemClass)
    { }

    public class Data
    {
        public HasMismatchedCouponsCondition.TicketResult[] NonValid { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition.TicketResult[] nonValid)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data
        {
            NonValid = nonValid
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Only exactly one entry gives the singular title; null data, a null array, zero entries
        // or several entries all give the plural one.
        if (data?.NonValid?.Length == 1)
            return "Coupon does not match segment."; // Invariant because it never used.
        else
            return "Coupons do not match segments."; // Invariant because it never used.
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder sb = new StringBuilder();

        // NonValid is passed on as stored, even when null, so how an absent list prints is up to
        // AppendTicketResults.
        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.NonValid, sb);

        return sb.ToString();
    }
}
