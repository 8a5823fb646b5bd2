/*
 * Records and displays a history event for a non-exception problem during BSPLink refunding, such
 * as a failed session or a rejected refund. Unlike the error and task-created items, RecordAsync
 * uses RecordAsync rather than FastRecordAsync and returns the created HistoryEvent to the caller.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.PublicSettings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using System.Threading;

namespace EVDEFEN.Travel.BSP.History;

/// <summary>
/// History Item: 
/// Проблема при работе с BSPLink
/// </summary>
public class HistoryItemBspLinkProblem : HistoryItemBase
{
	#region Id

	private const int Id = 12001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Problem;
	#endregion

	#region Construction and static

	public HistoryItemBspLinkProblem() : base(Id, ItemClass) { }


	/// <summary>
	/// The returned event is what BspTicketRefundAction passes to PostponeAsync when a session
	/// cannot be opened. ticket may be null there, and ShowDetails then prints an empty value after
	/// "Ticket: ".
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, string ticket, string description, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, ItemClass, null, new HistoryItemBspLinkProblem.Data() { Ticket = ticket, Description = description, }, ct);
	}

	#endregion

	#region Overrides of HistoryItemBase

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "BSPLink refunding problem";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var rec = GetData<HistoryItemBspLinkProblem.Data>(historyEvent);

		return "BSPLink refunding problem\n" +
			   $"Ticket: {rec.Ticket}\n" +
			   (string.IsNullOrWhiteSpace(rec.Description) ? "" : $"Description: {rec.Description}\n");
	}
	#endregion

	#region Data

	public class Data
	{
		public string Ticket { get; set; }
		public string Description { get; set; }
	}
	#endregion
}
