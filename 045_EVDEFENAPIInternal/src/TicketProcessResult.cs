/*
 * Describes one processed ticket: its number, issue and sync times, any sync error, and a refund
 * time and PCC that stay settable after construction.
 */
namespace EVDEFEN.API.Internal;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

public class TicketProcessResult
{
	[JsonConstructor]
	public TicketProcessResult(string ticketNo, DateTime? issueDate, DateTime? syncTime, string syncError)
	{
		TicketNo = ticketNo;
		IssueDate = issueDate;
		SyncTime = syncTime;
		SyncError = syncError;
	}

	[JsonProperty("ticketNo", Order = 1)]
	public string TicketNo { get; }

    [DataType(DataType.DateTime)]
    [JsonProperty("issued", Order = 3)]
	public DateTime? IssueDate { get; }

    [DataType(DataType.DateTime)]
    [JsonProperty("gdsSyncTime", Order = 4)]
	public DateTime? SyncTime { get; }

	[JsonProperty("gdsSyncError", Order = 10)]
	public string SyncError { get; }

    [DataType(DataType.DateTime)]
    [JsonProperty("refundTime", Order = 20)]
	public DateTime? Refunded { get; set; }

	/// <summary>
	/// Newtonsoft.Json leaves out refundTime until a refund time is set.
	/// </summary>
	public bool ShouldSerializeRefunded() => Refunded.HasValue;

	[JsonProperty("refundPcc", Order = 21)]
	public string RefundPcc { get; set; }

	/// <summary>
	/// A null, empty or whitespace-only PCC is left out of the JSON.
	/// </summary>
	public bool ShouldSerializeRefundPcc() => !string.IsNullOrWhiteSpace(RefundPcc);
}
