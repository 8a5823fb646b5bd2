/*
 * Records a history entry saying a valid virtual card already exists, so no new one was issued.
 * RecordAsync stores the card's ToString text instead of separate fields, and ShowTitle embeds
 * that text between two fixed sentences.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardExist : HistoryItemStepBase
{
	public class Data : DataBase
	{
		public string Card { get; set; }
	}

	private const int Id = 3114;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemStepIssueVCardExist()
		: base(Id, WorkHistoryItemClassEnum.Info)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepIssueVCard step, VirtualCard card, CancellationToken ct)
	{
		// Only a StepIssueVCard step is accepted. The card is reduced to a single string at record
		// time.
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
		{
			StepId = step.Id,
			Card = card.ToString()
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = HistoryItemBase.GetData<Data>(historyEvent);
		// A null payload leaves the card text blank between the sentences.
		return "Found valid virtual card. " + data?.Card + ". New virtual card is not issued";
	}
}
