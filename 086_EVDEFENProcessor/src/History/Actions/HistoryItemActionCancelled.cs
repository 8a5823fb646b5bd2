/*
 * Describes a history entry for an aborted action. Record stores the action's title in a Data
 * payload under Id 5295 with the FinishNormally class and returns the event. ShowTitle reads that
 * payload back into a message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemActionCancelled : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
	}

	#endregion

	private const int Id = 5295, ItemClass = (int)WorkHistoryItemClassEnum.FinishNormally;

	public HistoryItemActionCancelled() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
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
		var data = GetData<Data>(historyEvent);
		// If GetData yields null, the message is still built, with empty quotes where the title
		// goes.
		return "The \"" + data?.Title + "\" action was aborted.";
	}
}
