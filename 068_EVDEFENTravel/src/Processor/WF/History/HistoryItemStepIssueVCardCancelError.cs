/*
 * Records and renders a history entry for an error raised while cancelling a virtual card.
 * RecordAsync copies the card's masked number, both references and the provider name, together
 * with the error text. It returns the HistoryEvent created by HistoryItemBase.RecordAsync, whereas
 * FastRecordAsync callers get a plain Task. The title shows the number and references, and the
 * details show the provider and error on two lines.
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

public class HistoryItemStepIssueVCardCancelError : HistoryItemStepBase
{
	public class Data : DataBase
	{
		public string MaskedNumber { get; set; }

		public string CardReference { get; set; }

		public string ProviderCardReference { get; set; }

		public string ProviderName { get; set; }

		public string Error { get; set; }
	}

	private const int Id = 3121;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardCancelError()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, Step step, VirtualCard card, string error, CancellationToken ct = default(CancellationToken))
	{
		// The card must be non-null. Its values are captured now, so the entry reflects the card
		// as it was at record time.
		return HistoryItemBase.RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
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
		// With a null payload every interpolated value is blank, which leaves only the fixed words
		// and punctuation.
		return $"Error on cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}).";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// The provider and the error are separated by a bare \n line break.
		return "Provider: " + data?.ProviderName + ".\n" + data?.Error;
	}
}
