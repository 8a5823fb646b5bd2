/*
 * Records and renders a history entry confirming that a provider cancelled a virtual card.
 * RecordAsync stores the card's masked number, both references and the provider name, and also the
 * cancel transaction id instead of an error text. ShowTitle shows the card identifiers and the
 * provider. ShowDetails shows only the transaction id.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History;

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
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, VirtualCard card, CancellationToken ct)
	{
		// CancelTransactionId is read from the card, so the caller should record this only after
		// the card carries the provider's cancel result.
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			MaskedNumber = card.MaskedCardNumber,
			CardReference = card.CardReference,
			ProviderCardReference = card.ProviderCardReference,
			ProviderName = card.ProviderName,
			CancelTransactionId = card.CancelTransactionId
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// With a null payload the identifiers and provider are blank, but the sentence still reads
		// as cancelled.
		return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is cancelled by provider {data?.ProviderName}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// A missing transaction id yields "Cancel transaction id: ." instead of null.
		return "Cancel transaction id: " + data?.CancelTransactionId + ".";
	}
}
