/*
 * Records an Info history event when a card payment for issued tickets could not be registered in
 * the mid-office system. It keeps the card details, amount, ticket numbers and error text.
 * RecordAsync builds Data from the card and passes it to FastRecordAsync; ShowDetails reads it
 * back and formats a multi-line summary.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketRegisterCardPaymentError: HistoryItemBase
{
	public class Data
	{
		public CardTypeEnum CardType { get; set; }
		public string GdsCardType { get; set; }
		public string CardNumber { get; set; }
		public MoneyValue Amount { get; set; }
		public string[] TicketNumbers { get; set; }
		public string Error { get; set; }
	}


	private const int Id = 5071;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemIssueTicketRegisterCardPaymentError(): base(Id, ItemClass)
	{
	}


	public static Task RecordAsync(DataContext context,
	                               CardBase card,
	                               MoneyValue amount,
	                               string[] ticketNumbers,
	                               string error,
	                               CancellationToken ct)
	{
		// Only the card's MaskedNumber is copied into the record, together with its card type and
		// GDS card type.
		Data data = new()
		{
			CardType = card.CardType,
			GdsCardType = card.GdsCardType,
			CardNumber = card.MaskedNumber,
			Amount = amount,
			TicketNumbers = ticketNumbers,
			Error = error
		};
		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Card payment is NOT registered in the mid-office system.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TicketNumbers is null) return null;
		// Exactly one ticket uses the singular "Ticket:" label; any other count, including zero,
		// uses "Tickets:" with a comma-separated list. The error text comes first, followed by a
		// blank line before the card details.
		return data.TicketNumbers.Length == 1
			       ? $"{data.Error}\n\nCard: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTicket: {data.TicketNumbers[0]}"
			       : $"{data.Error}\n\nCard: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTickets: {string.Join(", ", data.TicketNumbers)}";
	}
}
