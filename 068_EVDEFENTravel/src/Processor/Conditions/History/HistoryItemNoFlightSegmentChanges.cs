/*
 * Records and titles a history entry stating that the flight segment changes condition found no
 * changes. Only the condition id is stored, and the title is fixed text, so it reads the same
 * whether or not the payload can be read.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using HasFlightSegmentChangesCondition = EVDEFEN.Travel.Processor.Conditions.BookingConditions.HasFlightSegmentChangesCondition;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemNoFlightSegmentChanges: HistoryItemConditionBase
{
	private const int Id = 7143;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
	public HistoryItemNoFlightSegmentChanges(): base(Id, ItemClass)
	{
	}
	
	public static Task RecordAsync(DataContext context, HasFlightSegmentChangesCondition condition, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data
		{
			ConditionId = condition.Id, 
		}, ct);
	}
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "No flight segments changes.";
	}
	
	public class Data: DataBase
	{
	}
}
