/*
 * Records an Info history event when a card payment for issued tickets is registered in the
 * mid-office system. It keeps the card type, GDS card type, masked number, amount and ticket
 * numbers. It mirrors the error variant but carries no error text, and ShowDetails formats the
 * same Data read back from the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemIssueTicketRegisterCardPaymentOk: HistoryItemBase
{
	public class Data
	{
		public CardTypeEnum CardType { get; set; }
		public string GdsCardType { get; set; }
		public string CardNumber { get; set; }
		public MoneyValue Amount { get; set; }
		public string[] TicketNumbers { get; set; }
	}


	private const int Id = 5070;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemIssueTicketRegisterCardPaymentOk(): base(Id, ItemClass)
	{
	}


	public static Task RecordAsync(DataContext context,
	                               CardBase card,
	                               MoneyValue amount,
	                               string[] ticketNumbers,
	                               CancellationToken ct)
	{
		// Only the masked form of the card number is stored.
		Data data = new()
		{
			CardType = card.CardType,
			GdsCardType = card.GdsCardType,
			CardNumber = card.MaskedNumber,
			Amount = amount,
			TicketNumbers = ticketNumbers
		};
		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Card payment is registered in the mid-office system.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data?.TicketNumbers is null) return null;
		// With exactly one ticket the label is singular, as in "Ticket: T1". With tickets T1 and
		// T2 it prints "Tickets: T1, T2", and an empty array prints "Tickets: " with nothing after
		// it.
		return data.TicketNumbers.Length == 1
			       ? $"Card: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTicket: {data.TicketNumbers[0]}"
			       : $"Card: {data.CardType}({data.GdsCardType}) {data.CardNumber}\nAmount: {data.Amount.ToMoneyString()}\nTickets: {string.Join(", ", data.TicketNumbers)}";
	}
}
