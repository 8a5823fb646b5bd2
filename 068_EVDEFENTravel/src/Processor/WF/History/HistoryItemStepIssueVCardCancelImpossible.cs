/*
 * Records and renders a history entry saying a virtual card cannot be cancelled. RecordAsync
 * stores the card's masked number, both references, the provider name and the error text through
 * FastRecordAsync, which returns a plain Task with no event. The title shows the number and
 * references, and the details show the provider and the error on two lines.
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

public class HistoryItemStepIssueVCardCancelImpossible : HistoryItemStepBase
{
	public class Data : DataBase
	{
		public string MaskedNumber { get; set; }

		public string CardReference { get; set; }

		public string ProviderCardReference { get; set; }

		public string ProviderName { get; set; }

		public string Error { get; set; }
	}

	private const int Id = 3120;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardCancelImpossible()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, VirtualCard card, string error, CancellationToken ct)
	{
		// The card must be non-null. Its values are copied into the payload at record time.
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			MaskedNumber = card.MaskedCardNumber,
			CardReference = card.CardReference,
			ProviderCardReference = card.ProviderCardReference,
			ProviderName = card.ProviderName,
			Error = error
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// A null payload leaves all three values blank inside the fixed sentence.
		return $"Cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is impossible.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// The provider line and the error are separated by \n. A null error leaves only the
		// provider line.
		return "Provider: " + data?.ProviderName + ".\n" + data?.Error;
	}
}
