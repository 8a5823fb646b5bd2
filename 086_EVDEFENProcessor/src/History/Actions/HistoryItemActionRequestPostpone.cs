/*
 * Describes a debug-class history entry for an action that asked to postpone processing. Record
 * stores the action's title under Id 5253 and returns the event, and ShowTitle builds the message
 * from it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemActionRequestPostpone : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
	}

	#endregion

	private const int Id = 5253, ItemClass = (int)WorkHistoryItemClassEnum.DebugInfo;

	public HistoryItemActionRequestPostpone() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
	{

	}

	public static HistoryEvent Record(DataContext context, ActionBase action)
	{
		var data = new Data()
		{
			Title = action.Title,
		};

		return Record(context, Id, (WorkHistoryItemClassEnum)ItemClass, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemActionRequestPostpone.Data>(historyEvent);
		// With no readable payload, the title part of the message is empty.
		return "Action \"" + data?.Title + "\" requested postpone of processing.";
	}
}
