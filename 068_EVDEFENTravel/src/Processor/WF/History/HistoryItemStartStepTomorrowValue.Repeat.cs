/*
 * Records and renders an info history event holding the priced values of a reservation for
 * tomorrow. Record stores the step id, the price items and their currency in Data. ShowTitle sums
 * the items' grand totals in that currency, and ShowDetails lists the items split by runtime type
 * into tickets and evaluations.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepTomorrowValue : HistoryItemStepBase
	{
		private const int Id = 3028;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepTomorrowValue()
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsPQ[] Values { get; set; }
			public string Currency { get; set; }
		}


		public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEnum gds, GdsPQ[] values, string currency)
		{
			var data = new Data()
					   {
						   StepId = step.Id,
						   Values = values,
						   Currency = currency
					   };
			FastRecord(context,
				Id,
				ItemClass,
				gdsSession,
				data
				);
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			// If data or Values is null, the whole ?. chain yields null and the title ends after
			// "is". GrandTotal receives the stored currency, so every item is totalled in that one
			// currency.
			return "Tomorrow reservation value is " + data?.Values?.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString();
		}


		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data == null) return null;
			var sb = new StringBuilder();
			var tickets = data.Values.OfType<GdsTicketedValue>().ToArray();
			if (tickets.Length > 0)
			{
				sb.AppendLine("Tickets:");
				foreach (var pq in tickets)
				{
					sb.AppendLine(pq.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
				}
			}
			// Items that are neither GdsTicketedValue nor GdsEvaluation appear in no section. A
			// blank line goes between the sections only when both have items.
			var evaluated = data.Values.OfType<GdsEvaluation>().ToArray();
			if (evaluated.Length > 0)
			{
				if (tickets.Length > 0)
					sb.AppendLine();

				sb.AppendLine("Evaluated:");
				foreach (var v in evaluated)
				{
					sb.AppendLine(v.Display(GdsPQ.DisplayFlags.Brief, 0, " "));
				}
			}

			return sb.ToString();
		}
	}
}
