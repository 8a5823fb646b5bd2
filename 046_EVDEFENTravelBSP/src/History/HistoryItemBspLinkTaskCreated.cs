/*
 * Records and displays a history event saying that tickets were handed to a BSPLink refund task.
 * RecordAsync stores the ticket list, reason and waiver code as Data through FastRecordAsync.
 * ShowDetails reads that Data back and lists the tickets comma-separated, leaving out the reason
 * and waiver code when they are blank.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.PublicSettings;
using EVDEFEN.Processor.History;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio.Templates;
using System.Linq;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.BSP.History;

/// <summary>
/// History Item: 
/// Билеты отправлены в задачу возврата BSPLink
/// </summary>
public class HistoryItemBspLinkTaskCreated : HistoryItemBase
{
	#region Id

	private const int Id = 12000;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.WorkItem;
	#endregion

	#region Construction and static

	public HistoryItemBspLinkTaskCreated() : base(Id, ItemClass) { }


	public static Task RecordAsync(DataContext context, string[] tickets, string reason, string waiverCode, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new HistoryItemBspLinkTaskCreated.Data() { Tickets = tickets, Reason = reason, WaiverCode = waiverCode }, ct);
	}

	#endregion

	#region Overrides of HistoryItemBase

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Tickets sent to BSPLink refunding task";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var rec = GetData<HistoryItemBspLinkTaskCreated.Data>(historyEvent);

		// Tickets must be non-null here, because string.Join throws on a null array. The waiver
		// code line has no trailing newline, unlike the lines above it.
		return "Tickets sent to BSPLink refunding\n" +
			   $"Tickets: {string.Join(", ", rec.Tickets)}\n" +
			   (string.IsNullOrWhiteSpace(rec.Reason) ? "" : $"Reason: {rec.Reason}\n") +
			   (string.IsNullOrWhiteSpace(rec.WaiverCode) ? "" : $"Waiver code: {rec.WaiverCode}");
	}
	#endregion

	#region Data

	/// <summary>
	/// Tickets holds whatever numbers the caller passes: BspTicketRefundStep passes TicketNo for a
	/// single ticket and DisplayTicketNo for a booking.
	/// </summary>
	public class Data
	{
		public string[] Tickets { get; set; }
		public string Reason { get; set; }
		public string WaiverCode { get; set; }
	}
	#endregion
}
