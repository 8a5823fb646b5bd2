/*
 * Records an informational entry for a ticket-issuing step whose total rose because of a currency
 * change. It stores the step id with the new total, the previous total and the increase. The
 * caller supplies the increase; it is not derived here from the two totals. The title shows the
 * increase, and the details show both totals.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIssueTicketStepCurrencyChangeIncrease : HistoryItemStepBase
	{
		private const int Id = 3093;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public class Data : DataBase
		{
			public MoneyValue Increase { get; set; }
			public MoneyValue PrevTotal { get; set; }
			public MoneyValue Total { get; set; }
		}

		public HistoryItemIssueTicketStepCurrencyChangeIncrease()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, MoneyValue prevTotal, MoneyValue increase, CancellationToken ct)
		{
			// The parameter order (ticketsTotal, prevTotal, increase) maps to Total, PrevTotal and
			// Increase, so callers must keep that order.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Total = ticketsTotal,
				PrevTotal = prevTotal,
				Increase = increase
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Null-conditional access leaves the amount blank, not throwing, when the payload or
			// increase is missing.
			return $"Registered total value increase is {data?.Increase?.ToMoneyString()} because of currency change while ticket issuing.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return null;
			return $"Previous total amount was {data.PrevTotal?.ToMoneyString()}.\nCurrent  total amount is {data.Total?.ToMoneyString()}";
		}
	}
}
