/*
 * Records an info event for the tomorrow-value condition when the check could not run because no
 * tomorrow value was available. The event is linked to the condition only through the inherited
 * ConditionId and has no session attached. It shows a fixed title and carries no further data.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueNoData : HistoryItemConditionBase
{
	private new const int Id = 5059;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public class Data : DataBase
	{
	}

	public HistoryItemTomorrowValueNoData()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static void Record(DataContext context, TomorrowValueCondition condition)
	{
		Data data = new Data
		{
			ConditionId = condition.Id
		};
		FastRecord(context, Id, WorkHistoryItemClassEnum.Info, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "\"Tomorrow's PNR value prediction\" cannot be checked due fact that we haven't tomorrow value.";
	}
}
