/*
 * Records and renders an Info history entry, id 3119, saying that a virtual card was cancelled by
 * its provider. Record copies the card's masked number, both references, the provider name and the
 * cancel transaction id into a Data snapshot tied to the step, so displaying the entry later does
 * not need the card. ShowTitle and ShowDetails read that snapshot back: the title names the card
 * and provider, and the details carry the cancel transaction id.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardCancelOk : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string MaskedNumber { get; set; }

			public string CardReference { get; set; }

			public string ProviderCardReference { get; set; }

			public string ProviderName { get; set; }

			public string CancelTransactionId { get; set; }
		}

		private const int Id = 3119;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardCancelOk()
			: base(3119, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, Step step, VirtualCard card)
		{
			FastRecord(context, 3119, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id,
				MaskedNumber = card.MaskedCardNumber,
				CardReference = card.CardReference,
				ProviderCardReference = card.ProviderCardReference,
				ProviderName = card.ProviderName,
				CancelTransactionId = card.CancelTransactionId
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The null-conditional reads mean that if GetData yields null, a title is still
			// produced, with empty gaps where the values would be.
			return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is cancelled by provider {data?.ProviderName}.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return "Cancel transaction id: " + data?.CancelTransactionId + ".";
		}
	}
}
