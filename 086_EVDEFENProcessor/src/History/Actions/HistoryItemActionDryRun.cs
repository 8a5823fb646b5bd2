/*
 * Describes a debug-class history entry for an action that dry-run mode kept from running. Record
 * stores the action's title under Id 5256 through FastRecord and returns nothing, unlike the
 * Record methods that return the event. ShowTitle turns the stored title back into a message.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemActionDryRun : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
	}

	#endregion

	private const int Id = 5256, ItemClass = (int)WorkHistoryItemClassEnum.DebugInfo;

	public HistoryItemActionDryRun() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
	{

	}

	public static void Record(DataContext context, ActionBase action)
	{
		var data = new Data()
		{
			Title = action.Title,
		};

		FastRecord(context, Id, (WorkHistoryItemClassEnum)ItemClass, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemActionDryRun.Data>(historyEvent);
		// A null payload leaves the quotes empty.
		return "The action \"" + data?.Title + "\" must be performed. Execution is prevented by the dry-run mode.";
	}
}
