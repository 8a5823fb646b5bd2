/*
 * Records the reservation values priced for tomorrow and renders them as a money total in the
 * title and as grouped lines in the details. RecordAsync keeps the priced quotes together with the
 * currency. That currency is reused when the title sums the grand totals.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepTomorrowValue : HistoryItemStepBase
	{
		private const int Id = 3028;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepTomorrowValue()
			: base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEnum gds, GdsPQ[] values, string currency, CancellationToken ct)
		{
			Data data = new Data { StepId = step.Id, Values = values, Currency = currency };
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Each quote's grand total is taken in the stored currency and summed. If data or
			// Values is null, the null-conditional chain yields null, so the title ends right
			// after "is ".
			return "Tomorrow reservation value is " + data?.Values?.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString(MoneyStyles.WithCurrency);
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			if (data == null) return null;

			StringBuilder sb = new StringBuilder();
			// Values may hold different kinds of quote. Ticketed values and evaluations are listed
			// under separate headings, and items of any other type are not shown.
			GdsTicketedValue[] tickets = data.Values.OfType<GdsTicketedValue>().ToArray();
			if (tickets.Length > 0)
			{
				sb.AppendLine("Tickets:");
				foreach (GdsTicketedValue ticketedValue in tickets)
				{
					sb.AppendLine(ticketedValue.Display(GdsPQ.DisplayFlags.Brief));
				}
			}
			GdsEvaluation[] evaluations = data.Values.OfType<GdsEvaluation>().ToArray();
			if (evaluations.Length > 0)
			{
				// A blank line separates the two groups only when both are present.
				if (tickets.Length > 0) sb.AppendLine();

				sb.AppendLine("Evaluated:");
				foreach (GdsEvaluation evaluation in evaluations)
				{
					sb.AppendLine(evaluation.Display(GdsPQ.DisplayFlags.Brief));
				}
			}
			return sb.ToString();
		}

		public class Data : DataBase
		{
			public GdsPQ[] Values { get; set; }
			public string Currency { get; set; }
		}
	}
}
