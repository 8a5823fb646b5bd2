/*
 * Records an informational entry for a total increase that appeared when a new price record was
 * created before ticket issuing. It stores the step id, the session's GDS type and three money
 * values. The stored GDS type lets the title name the record through GdsSession.PqName, and the
 * details compare the previous and current totals.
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
	public class HistoryItemIssueTicketStepPqIncrease : HistoryItemStepBase
	{
		private const int Id = 3094;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public class Data : DataBase
		{
			public GdsEnum Gds { get; set; }
			public MoneyValue Increase { get; set; }
			public MoneyValue PrevTotal { get; set; }
			public MoneyValue Total { get; set; }
		}

		public HistoryItemIssueTicketStepPqIncrease()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, MoneyValue ticketsTotal, MoneyValue prevTotal, MoneyValue increase, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Gds = gdsSession.GDSType,
				Total = ticketsTotal,
				PrevTotal = prevTotal,
				Increase = increase
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without a payload the name lookup falls back to GdsEnum.Fake, so PqName always gets
			// a value.
			return $"Registered total value increase is {data?.Increase?.ToMoneyString()} of creating new {GdsSession.PqName(data?.Gds ?? GdsEnum.Fake)} before ticket issuing.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return null;
			return $"Previous total amount was {data.PrevTotal?.ToMoneyString()}.\nCurrent  total amount is {data.Total?.ToMoneyString()}";
		}
	}
}
