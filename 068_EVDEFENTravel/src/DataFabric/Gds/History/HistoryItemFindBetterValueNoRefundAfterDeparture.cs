/*
 * Records a Fatal-class history event when the proposed fare's refund-after-departure condition is
 * judged unsatisfactory. Its detail text comes from the penalty base class.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueNoRefundAfterDeparture : HistoryItemFindBetterValuePenaltyBase
    {
        private const int Id = 4022;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		public HistoryItemFindBetterValueNoRefundAfterDeparture() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string country, GdsPenaltyLimitation[] limits)
		{
			// Only the first limitation with Refund category and AfterDeparture condition is kept;
			// a null array or no match stores a null Limitation, which leaves the details empty.
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Country = country, Limitation = limits?.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Refund && x.PenaltyCondition == PenaltyConditionEnum.AfterDeparture).FirstOrDefault() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // The country shown is the one the caller passed in, not one looked up from the office
            // as other items do.
            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({dt?.Country}): The condition for the refund after departure in the proposed fare is unsatisfactory.";
        }
	}
}
