/*
 * Records the Info-class history entry saying a cabin class condition found no segments to check.
 * It stores only the condition id and has a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCabinClassConditionNoSegments :
		HistoryItemConditionBase
	{
		private const int Id = 5396;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemCabinClassConditionNoSegments() :
			base(Id, ItemClass)
		{
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, ICondition condition, CancellationToken ct = default)
		{
			// Unlike the FastRecordAsync callers in the other entries, this uses the base
			// RecordAsync and returns the resulting HistoryEvent to the caller. It passes null
			// where those pass a session.
			return RecordAsync(context, Id, ItemClass, null, new Data() {ConditionId = condition.Id}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No segments to check.";
		}

		public class Data : DataBase
		{
		}
	}
}
