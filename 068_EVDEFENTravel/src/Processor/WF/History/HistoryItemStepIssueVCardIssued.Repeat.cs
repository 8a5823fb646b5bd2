/*
 * Records an informational history entry when a step has issued a virtual card, and renders it as
 * a title and a detail line. Record copies the card's masked number, references, provider and
 * limit into Data. It hands that Data to FastRecord with id 3116 and the Info class, the same pair
 * the constructor registers. ShowTitle and ShowDetails read the Data back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardIssued : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string MaskedNumber { get; set; }

			public string CardReference { get; set; }

			public string ProviderCardReference { get; set; }

			public string ProviderName { get; set; }

			/// <summary>
			/// Built in Record from the card's limit and currency together, and shown in the
			/// details through MoneyValue's own string form.
			/// </summary>
			public MoneyValue Limit { get; set; }
		}

		private const int Id = 3116;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardIssued()
			: base(3116, WorkHistoryItemClassEnum.Info)
		{
		}

		/// <summary>
		/// Captures the card identifiers and its limit at the moment of issue.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, StepIssueVCard step, VirtualCard card)
		{
			FastRecord(context, 3116, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id,
				MaskedNumber = card.MaskedCardNumber,
				CardReference = card.CardReference,
				ProviderCardReference = card.ProviderCardReference,
				ProviderName = card.ProviderName,
				Limit = new MoneyValue(card.CardLimit, card.CardCurrency)
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Every field is read with ?., so an entry whose data cannot be read still renders,
			// with the gaps left empty.
			return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is issued by provider {data?.ProviderName}.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return $"Card limit: {data?.Limit}.";
		}
	}
}
