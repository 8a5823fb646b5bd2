/*
 * Records a trace entry with id 7001 when a reservation has ticket coupons that differ from its
 * segments on the checked parameters, and renders it as plain text. Record stores the
 * compared-parameter flags and a filtered copy of the failing ticket results. ShowDetails lists
 * the individual flags that are set, then hands the ticket results to
 * HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults to finish the text.
 */
using Newtonsoft.Json;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasMismatchedCouponsConditionTrue : HistoryItemConditionBase
{
    private const int Id = 7001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemHasMismatchedCouponsConditionTrue() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// These properties have no JsonProperty attributes, so they serialize under their own names,
    /// unlike the short keys used by the V2 entries.
    /// </summary>
    public class Data : DataBase
    {
        public ComparedCouponParametersEnum ComparedParameters { get; set; }
        public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, HasMismatchedCouponsCondition condition, HasMismatchedCouponsCondition.TicketResult[] awaitedFails)
    {
        // Each result is rebuilt rather than stored as it came. Null display ticket numbers are
        // removed and differences whose type is Undefined are dropped, so only concrete
        // differences are recorded.
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Results = awaitedFails
                    .Select(x => new HasMismatchedCouponsCondition.TicketResult(
                        x.DisplayTicketNos.Where(s => s is not null).ToArray())
                    { 
                        Differences = x.Differences.Where(y => y.DifferenceType != DifferenceTypeEnum.Undefined).ToArray(), 
                    })
                    .ToArray(),
            }
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Reservation has ticket coupons that do not correspond to segments by check parameters.";
    }
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Returns null when the event holds no readable Data.
        if (GetData<Data>(historyEvent) is not Data data)
            return null;

        var details = new StringBuilder();
        details.AppendLine($"Checked parameters:");
        if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            details.AppendLine($"\tundefined.");
        else
            foreach (ComparedCouponParametersEnum p in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                if (p != ComparedCouponParametersEnum.All && p != ComparedCouponParametersEnum.Undefined
                        && (p & data.ComparedParameters) == p)
                {
                    details.Append("\t- ");
                    details.AppendLine(p.DifferencesToHumanString());
                }

        HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, details);
        return details.ToString();
    }
}
