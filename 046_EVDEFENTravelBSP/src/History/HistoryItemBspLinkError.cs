/*
 * Records and displays a history event for an exception raised during BSPLink refunding.
 * RecordAsync puts the ticket, description and exception message into a Data payload and passes it
 * to FastRecordAsync under a fixed id and the Exception class. ShowDetails reads the same Data
 * back through GetData and formats it, leaving out blank lines.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.PublicSettings;
using EVDEFEN.Processor.History;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio.Templates;
using System;

namespace EVDEFEN.Travel.BSP.History;

/// <summary>
/// History Item: 
/// Ошибка при работе с BSPLink
/// </summary>
public class HistoryItemBspLinkError : HistoryItemBase
{
	#region Id

	private const int Id = 12002;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Exception;
	#endregion

	#region Construction and static

	public HistoryItemBspLinkError() : base(Id, ItemClass) { }


	public static Task RecordAsync(DataContext context, string ticket, string description, Exception ex, CancellationToken ct)
	{
		// ex?.Message stores null when no exception is given, and ShowDetails then drops the
		// exception line.
		return FastRecordAsync(context, Id, ItemClass, null, new HistoryItemBspLinkError.Data() { Ticket = ticket, Description = description, ExceptionMessage = ex?.Message }, ct);
	}

	#endregion

	#region Overrides of HistoryItemBase

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "BSPLink refunding error";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var rec = GetData<HistoryItemBspLinkError.Data>(historyEvent);

		return "BSPLink refunding error\n" +
			   $"Ticket: {rec.Ticket}\n" +
			   (string.IsNullOrWhiteSpace(rec.Description) ? "" : $"Description: {rec.Description}\n") +
			   (string.IsNullOrWhiteSpace(rec.ExceptionMessage) ? "" : $"Exception message: {rec.ExceptionMessage}\n");
	}
	#endregion

	#region Data

	/// <summary>
	/// The payload written by RecordAsync and read back by ShowDetails, so renaming a property
	/// affects events already recorded.
	/// </summary>
	public class Data
	{
		public string Ticket { get; set; }
		public string Description { get; set; }
		public string ExceptionMessage { get; set; }
	}
	#endregion
}
