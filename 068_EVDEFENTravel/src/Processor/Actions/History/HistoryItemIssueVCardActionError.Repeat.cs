/*
 * Records that a virtual card could not be issued and renders the details as labelled lines.
 * Record copies the provider, booking reference and PNR from the IssueVCardAction and adds the
 * error text. ShowDetails prints each of them only when it is present.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using WebLogBase;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using VCard;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueVCardActionError : HistoryItemBase
	{
		public class Data
		{
			public string Provider { get; set; }
			public string Error { get; set; }
			public BackofficeIdentificator BookingId { get; set; }
			public string Pnr { get; set; }
		}

		private const int Id = 5322;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemIssueVCardActionError()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static HistoryEvent Record(DataContext context, IssueVCardAction action, string error, CardIssuanceResult cardIssuance)
		{
			// The stored class is chosen from cardIssuance.Result: OK gives Info, any other value
			// gives Error. The ItemClass constant goes only to the constructor. cardIssuance must
			// not be null, since its Result is read.
			return Record(context, Id, cardIssuance.Result == CardIssuanceResultEnum.OK ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Error, null,
				new Data { Provider = action.ProviderName, BookingId = action.BookingId, Pnr = action.PNR, Error = error });
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "A virtual card cannot be issued.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null)
				return null;

			StringBuilder sb = new StringBuilder();
			// Lines appear in the order Error, Provider, PNR, Booking reference, each only when
			// its string is not blank or its reference not null. If none is set the result is an
			// empty string, not null.
			if (!string.IsNullOrWhiteSpace(data.Error))
				sb.Append("Error: ").AppendLine(data.Error);
			if (!string.IsNullOrWhiteSpace(data.Provider))
				sb.Append("Provider: ").AppendLine(data.Provider);
			if (!string.IsNullOrWhiteSpace(data.Pnr))
				sb.Append("PNR: ").AppendLine(data.Pnr);
			if (data.BookingId != null)
				sb.Append("Booking reference: ").AppendLine(data.BookingId.ToString());

			return sb.ToString();
		}
	}
}
