/*
 * Logs an Info entry, id 3113, when a card cannot be issued because the order value is unusable.
 * Record stores the value as it was seen; ShowTitle gives a fixed reason, and ShowDetails inspects
 * the stored value to say why it was rejected.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardNoValue : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public MoneyValue Value { get; set; }
		}

		private const int Id = 3113;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStepIssueVCardNoValue()
			: base(3113, WorkHistoryItemClassEnum.Info)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, Step step, MoneyValue value)
		{
			FastRecord(context, 3113, WorkHistoryItemClassEnum.Info, gdsSession, new Data
			{
				StepId = step.Id,
				Value = value
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			return "It is not possible to issue the card, as the current order value is not defined.";
		}

		public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The checks run in order: a missing payload, value or amount counts as undetermined
			// first, so the infinity and zero checks after it can read Value without null guards.
			if (!(data?.Value?.Amount.HasValue ?? false))
			{
				return "The current value of the reservation has not been determined.";
			}
			if (data.Value.IsInfinity)
			{
				return "The current value of the reservation cannot be determined.";
			}
			if (data.Value.IsZero)
			{
				return "The current value of the reservation is equal to zero.";
			}
			// A value that is finite and nonzero yields no details.
			return null;
		}
	}
}
