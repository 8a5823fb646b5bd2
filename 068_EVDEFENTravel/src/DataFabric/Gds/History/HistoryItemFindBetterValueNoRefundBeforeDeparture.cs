/*
 * Records a Fatal-class history event when the proposed fare's refund-before-departure condition
 * is judged unsatisfactory. It shares Data and detail rendering with the penalty base class.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFindBetterValueNoRefundBeforeDeparture : HistoryItemFindBetterValuePenaltyBase
	{
		private const int Id = 4021;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		public HistoryItemFindBetterValueNoRefundBeforeDeparture() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, string country, GdsPenaltyLimitation[] limits)
        {
            // Keeps the first limitation matching Refund and BeforeDeparture; with a null array or
            // no match, Limitation stays null and the base class shows no details.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Country = country, Limitation = limits?.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Refund && x.PenaltyCondition == PenaltyConditionEnum.BeforeDeparture).FirstOrDefault() });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var dt = GetData<Data>(historyEvent);
            // Country is shown exactly as it was given at record time.
            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({dt?.Country}): The condition for the refund before departure in the proposed fare is unsatisfactory.";
		}
	}
}
