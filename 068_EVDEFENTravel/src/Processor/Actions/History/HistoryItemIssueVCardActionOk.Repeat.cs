/*
 * Records a successful virtual card issuance and renders it as labelled lines. Record takes the
 * provider, booking reference and PNR from the IssueVCardAction, and the masked number and limit
 * from the card. ShowDetails prints each value only when it is present.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueVCardActionOk : HistoryItemBase
	{
		public class Data
		{
			public string Provider { get; set; }
			public string MaskedNo { get; set; }
			public BackofficeIdentificator BookingId { get; set; }
			public string Pnr { get; set; }
			public MoneyValue Amount { get; set; }
		}

		private const int Id = 5320;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemIssueVCardActionOk()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(DataContext context, IssueVCardAction action, VCard.VirtualCard card)
		{
			// card may be null; MaskedNo and Amount then stay null and their lines are left out of
			// the details. Amount pairs CardLimit with CardCurrency.
			FastRecord(context, Id, ItemClass, null, new Data {
				Provider = action.ProviderName, MaskedNo = card?.MaskedCardNumber,
				BookingId = action.BookingId, Pnr = action.PNR, Amount = card == null ? null : new MoneyValue(card.CardLimit, card.CardCurrency)
			});
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "A virtual card has been issued.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			StringBuilder sb = new StringBuilder();
			// Lines appear in the order Provider, Card No, PNR, Booking reference, Card limit,
			// each only when set. With nothing set the result is an empty string, not null.
			if (!string.IsNullOrWhiteSpace(data.Provider))
				sb.Append("Provider: ").AppendLine(data.Provider);
			if (!string.IsNullOrWhiteSpace(data.MaskedNo))
				sb.Append("Card No: ").AppendLine(data.MaskedNo);
			if (!string.IsNullOrWhiteSpace(data.Pnr))
				sb.Append("PNR: ").AppendLine(data.Pnr);
			if (data.BookingId != null)
				sb.Append("Booking reference: ").AppendLine(data.BookingId.ToString());
			if (data.Amount != null)
				sb.Append("Card limit: ").AppendLine(data.Amount.ToMoneyString());

			return sb.ToString();
		}
	}
}
