/*
 * Logs an Info entry, id 3114, when a valid virtual card already exists and no new card is issued.
 * Record keeps the card only as its ToString text, so the title shows that text as it was at
 * recording time.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardExist : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string Card { get; set; }
		}

		private const int Id = 3114;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardExist()
			: base(3114, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, StepIssueVCard step, VirtualCard card)
		{
			FastRecord(context, 3114, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id,
				Card = card.ToString()
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// With a null payload the card text is empty while the rest of the sentence stays.
			return "Found valid virtual card. " + data?.Card + ". New virtual card is not issued";
		}
	}
}
