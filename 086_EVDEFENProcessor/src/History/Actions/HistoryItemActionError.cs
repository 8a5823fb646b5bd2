/*
 * Describes a major-error history entry for an action. Record stores the action's title and the
 * error text under Id 5254 and returns the event. ShowTitle names the action, and ShowDetails
 * returns the stored error text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemActionError : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
		/// <summary>
		/// Error is not marked required, so it may be null; ShowDetails then returns null, as it
		/// also does when no payload is read.
		/// </summary>
		public string Error { get; set; }
	}

	#endregion

	private const int Id = 5254, ItemClass = (int)WorkHistoryItemClassEnum.ErrorMajor;

	public HistoryItemActionError() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
	{

	}

	public static HistoryEvent Record(DataContext context, ActionBase action, string errorInfo)
	{
		var data = new Data()
		{
			Title = action.Title,
			Error = errorInfo,
		};

		return Record(context, Id, (WorkHistoryItemClassEnum)ItemClass, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemActionError.Data>(historyEvent);
		return "Action \"" + data?.Title + "\" completed with error.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<HistoryItemActionError.Data>(historyEvent);
		return data?.Error;
	}
}
