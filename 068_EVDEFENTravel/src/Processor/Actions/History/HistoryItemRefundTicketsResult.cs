/*
 * Records the outcome of a refund run as a history event and returns the created HistoryEvent. The
 * event holds either the ticket refund items with all tickets, or the EMD refund items with all
 * EMDs. ShowTitle sums up the ticket items into one status line. ShowDetails lists each item with
 * its outcome, followed by the full ticket and EMD lists.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundTicketsResult : HistoryItemBase
    {
        private const int Id = 5236;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        public HistoryItemRefundTicketsResult() : base(Id, ItemClass)
        {
        }
        /// <summary>
        /// Unlike the FastRecord-based items such as HistoryItemRefundTicketsToRefund, these
        /// overloads return the HistoryEvent from the base Record.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefund, GdsTicket[] tickets)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				ToRefund = toRefund,
				Tickets = tickets
			});
		}

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefund, GdsTicket[] tickets, CancellationToken ct = default)
        {
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				ToRefund = toRefund,
				Tickets = tickets
			}, ct);
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund, GdsEmd[] emds)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data
			{
				EmdsToRefund = toRefund,
				Emds = emds
			});
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund, GdsEmd[] emds, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				EmdsToRefund = toRefund,
				Emds = emds
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var ret = GetData<Data>(historyEvent);

			// Only ticket items are inspected; EMD-only or empty events fall through to the
			// generic message below.
			if (ret?.ToRefund != null && ret.ToRefund.Length > 0)
			{
				// Checks run in order and the first match wins. Refunded is compared with true, so
				// a null value fails these All tests. Example: two items, both Refunded true with
				// NotRealRefund false, give the success text.
				if (ret.ToRefund.All(x => x.Refunded == true && !x.NotRealRefund))
					return "Full refund completed successfully.";

				if (ret.ToRefund.All(x => x.Refunded == true && x.NotRealRefund))
					return "Full refund aborted due to refund ruleset settings or step settings.";

				// Example: item A refunded without error and item B Refunded false with error "E"
				// fail this test, because A has no error. They then match the next test, giving
				// "completed with errors".
				if (ret.ToRefund.Any(x => x.Refunded == true && !x.NotRealRefund) && ret.ToRefund.All(x => !string.IsNullOrWhiteSpace(x.Error)))
					return "Full refund partially completed.";

				if (ret.ToRefund.Any(x => x.Refunded == false && !string.IsNullOrWhiteSpace(x.Error)))
					return "Full refund completed with errors.";
			}

			// Also covers mixed cases that match no test, such as all items refunded where only
			// some are NotRealRefund.
			return "Full refund completed.";
		}

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);

            // Tickets and Emds are shown only when a refund list exists. With both refund lists
            // null the method returns null, even if the full lists are set.
            if (d?.ToRefund == null && d?.EmdsToRefund == null)
                return null;

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("To refund:");

            // true adds each item's outcome and error lines.
            if (d.ToRefund != null)
                HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, d.ToRefund, true);

            if (d.EmdsToRefund != null)
                HistoryItemRefundTicketsToRefund.DisplayEmdsToRefund(sb, d.EmdsToRefund, true);

            if (d.Tickets != null)
            {
                sb.AppendLine("All tickets:");
                foreach (var ticket in d.Tickets)
                    sb.AppendLine(ticket.ToString(true));
            }

            if (d.Emds != null)
            {
                sb.AppendLine("All emds:");
                foreach (var emd in d.Emds)
                    sb.AppendLine(emd.ToString(true));
            }
            return sb.ToString();
        }
        public class Data
        {
            public TicketToRefund[] ToRefund { get; set; }
            public GdsTicket[] Tickets { get; set; }

            public EmdToRefund[] EmdsToRefund { get; set; }

            public GdsEmd[] Emds { get; set; }
        }
    }
}
