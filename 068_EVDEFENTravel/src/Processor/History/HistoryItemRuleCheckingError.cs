/*
 * Records an error history event when checking a rule set for a ticket throws an exception. The
 * event keeps the check title, ticket number and GDS, the rule set id and title, and the exception
 * message, and is rendered as text.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRuleCheckingError : HistoryItemBase
{
	public class Data
	{
		public string    Title { get; set; }
		public string    DisplayTicketNo { get; set; }
		public GdsEnum   Gds { get; set; }
		public string RuleSetId { get; set; }
		public string RuleSetTitle { get; set; }
		public string ErrorMessage { get; set; }
	}
	private const int Id = 1095;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRuleCheckingError()
		: base( Id, ItemClass)
	{ }

	/// <summary>
	/// Only ex.Message is stored, not the exception itself, so both ex and tkt must be non-null.
	/// </summary>
	public static Task RecordAsync(DataContext context, string title, GdsTicket tkt, GdsEnum gds, string ruleSetId, string ruleSetTitle, Exception ex, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { Title = title, DisplayTicketNo = tkt.DisplayTicketNo, Gds = gds, RuleSetId = ruleSetId, RuleSetTitle = ruleSetTitle, ErrorMessage = ex.Message}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Example: title "Fare", ticket "123" and rule set "Main" give "\"Fare\" checking problem
		// for 123 in \"Main\" ruleset". A blank ticket drops " for 123", and a blank rule set
		// title drops the " in ... ruleset" suffix.
		if (!string.IsNullOrWhiteSpace(data.DisplayTicketNo))
		{
			return $"\"{data.Title}\" checking problem for {data.DisplayTicketNo}{(!string.IsNullOrWhiteSpace(data.RuleSetTitle) ? " in \"" + data.RuleSetTitle + "\" ruleset" : "")}";
		}

		return "\"" + data.Title + "\" checking problem" + (!string.IsNullOrWhiteSpace(data.RuleSetTitle) ? " in \"" + data.RuleSetTitle + "\" ruleset" : "");
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var         data    = GetData<Data>(historyEvent);
		if (data == null)
			return null;

		StringBuilder sb = new StringBuilder();

		// The Ticket and GDS lines are always written, with GDS as the enum member name. The rule
		// set and error lines follow only when they are non-blank.
		sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
		sb.Append("GDS: ").AppendLine(data.Gds.ToString());
		if (!string.IsNullOrWhiteSpace(data.RuleSetId))
		{
			sb.Append("RuleSet Id: ").AppendLine(data.RuleSetId);
		}
		if (!string.IsNullOrWhiteSpace(data.RuleSetTitle))
		{
			sb.Append("RuleSet Title: ").AppendLine(data.RuleSetTitle);
		}
		if (!string.IsNullOrWhiteSpace(data.ErrorMessage))
		{
			sb.Append("Error: ").AppendLine(data.ErrorMessage);
		}
		return sb.ToString();
	}
}
