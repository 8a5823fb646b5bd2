/*
 * Records a price improvement check that found no proposals, storing the condition id and whether
 * the finding concerns this run. The title tells the two cases apart. When ThisRun is false or the
 * payload cannot be read, it reports that the booking has no active proposals.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemNoImprovementProposals: HistoryItemConditionBase
	{
		private const int Id = 7160;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		public HistoryItemNoImprovementProposals(): base(Id, ItemClass)
		{
		}
		
		public static Task RecordAsync(DataContext context, Guid conditionId, bool thisRun, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				ConditionId = conditionId, ThisRun = thisRun,
			}, ct);
		}
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return data?.ThisRun == true ? "No price improvement proposals are detected on this run." : "No active price improvement proposals are available for this booking.";
		}

		public class Data: DataBase
		{
			public bool ThisRun
			{
				get;
				set;
			}
		}
	}
}
