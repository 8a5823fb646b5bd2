/*
 * Records an info-class history entry that summarises a tax refund, storing the refund entries and
 * tickets as given. ShowTitle derives a one-line outcome from the entries' Refunded, NotRealRefund
 * and Error values. ShowDetails lists the entries through the shared refund display helper, then
 * each ticket when tickets are set.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Linq;
using System.Text;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemTicketTaxRefundResult : HistoryItemBase
	{
		private const int Id = 5375;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemTicketTaxRefundResult()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public TicketToRefund[]		ToRefund			{ get; set; }
			public GdsTicket[]			Tickets				{ get; set; }
		}


        public static void Record(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefund,
			GdsTicket[] tickets)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data { ToRefund = toRefund, Tickets = tickets });
		}


        public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The tests run in order and the first match wins; a null or empty ToRefund, or no
			// match, falls to the generic text. Example: entry A is refunded for real with no
			// error, and entry B is not refunded and has error X. The first two tests fail, and
			// the partial test fails because A has no error. The fourth test then matches and
			// gives "completed with errors".
			if ((data?.ToRefund != null) && (data.ToRefund.Length > 0))
			{
				if (data.ToRefund.All(x => (x.Refunded == true) && !x.NotRealRefund))
					return "Tax refund completed successfully.";
				else if (data.ToRefund.All(x => (x.Refunded == true) && x.NotRealRefund))
					return "Tax refund aborted due to refund ruleset settings or step settings.";
				else if (data.ToRefund.Any(x => (x.Refunded == true) && !x.NotRealRefund) 
						&& data.ToRefund.All(x => !string.IsNullOrWhiteSpace(x.Error)))
					return "Tax refund partially completed.";
				else if (data.ToRefund.Any(x => (x.Refunded == false) && !string.IsNullOrWhiteSpace(x.Error)))
					return "Tax refund completed with errors.";
			}

			return "Tax refund completed.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
			var data = GetData<Data>(historyEvent);

			if (data?.ToRefund == null)
				return null;


			var sb = new StringBuilder();

			sb.AppendLine("To refund:");

			if (data.ToRefund != null)
				HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);

			if (data.Tickets != null)
			{
				sb.AppendLine("All tickets:");

				foreach (var t in data.Tickets)
				{
					sb.AppendLine(t.ToString(true));
				}
			}


			return sb.ToString();
		}
	}
}
