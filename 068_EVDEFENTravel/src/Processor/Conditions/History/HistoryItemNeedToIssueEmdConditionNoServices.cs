/*
 * Records and titles a history entry stating that the EMD issuing condition found no optional
 * services. The payload holds only the condition id, and the title is fixed text, so ShowTitle
 * never reads the stored data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemNeedToIssueEmdConditionNoServices: HistoryItemConditionBase
	{
		private const int Id = 7055;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemNeedToIssueEmdConditionNoServices(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, NeedToIssueEmdCondition condition, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No optional services.";
		}
		
		/// <summary>
		/// Empty payload: only the inherited members are stored.
		/// </summary>
		public class Data: DataBase
		{
		}
	}
}
