/*
 * Records and names the history entry written when the Minimum Connecting Time condition is
 * satisfied. RecordAsync stores only the condition id through FastRecordAsync under the Info item
 * class. ShowTitle returns a fixed sentence, and no details are added beyond the title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemBrokenConnectionTicketConditionOk :
		HistoryItemConditionBase
	{
		private const int Id = 7103;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemBrokenConnectionTicketConditionOk() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, BrokenConnectionTicketCondition condition, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data() {ConditionId = condition.Id}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Minimum Connecting Time condition is satisfied.";
		}

		/// <summary>
		/// Empty payload: the ConditionId inherited from DataBase is the only value stored.
		/// </summary>
		public class Data : HistoryItemConditionBase.DataBase
		{
		}
	}
}
