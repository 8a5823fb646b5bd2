/*
 * Records a history event for each check of a carrier rule against a ticket, and renders it as
 * text. The event keeps the ticket number, IATA and carrier codes, the rule name and whether the
 * rule is active.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemRuleChecking : HistoryItemBase
{
	public class Data
	{
		public string    DisplayTicketNo { get; set; }
		public string    IataCode  { get; set; }
		public string    CarrierCode { get; set; }
		public string    RuleName { get; set; }
		public bool      IsActive { get; set; }
	}
	private const int Id = 1083;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

	public HistoryItemRuleChecking()
		: base( Id, ItemClass)
	{ }

	/// <summary>
	/// No session is passed to FastRecordAsync. The rule may be null, which stores a null RuleName,
	/// but tkt is dereferenced and must be non-null. The active flag defaults to true.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsTicket tkt, string iataCode, string carrierCode, Rule rule, bool active = true, CancellationToken ct = default)
	{
		return FastRecordAsync(context, Id, ItemClass, null, new Data { IataCode = iataCode,CarrierCode = carrierCode, DisplayTicketNo = tkt.DisplayTicketNo, RuleName = rule?.Name, IsActive = active}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return $"Carrier rule \"{data.RuleName}\" checking:";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;

		StringBuilder sb = new StringBuilder();
		if (data.IsActive)
			sb.Append($"Checking carrier rule \"{data.RuleName}\" for: ").AppendLine(data.DisplayTicketNo);
		else
			sb.Append($"The rule \"{data.RuleName}\" is checked but will not be processed due to the rule being disabled.").AppendLine(data.DisplayTicketNo);
		
		sb.Append("Ticket: ").AppendLine(data.DisplayTicketNo);
		if (!string.IsNullOrWhiteSpace(data.CarrierCode))
		{
			// The codes "++" and "--" are shown as a universal rule instead of a carrier code. A
			// blank or whitespace-only code prints no carrier line at all.
			if (data.CarrierCode == "++" || data.CarrierCode == "--")
			{
				sb.AppendLine("Universal carrier rule");
			}
			else
			{
				sb.Append("Carrier code: ").AppendLine(data.CarrierCode);
			}
		}
		// Whitespace-only IATA codes are treated the same as missing ones.
		if (!string.IsNullOrWhiteSpace(data.IataCode))
			sb.Append("Iata: ").AppendLine(data.IataCode);
		
		return sb.ToString();
	}

}
