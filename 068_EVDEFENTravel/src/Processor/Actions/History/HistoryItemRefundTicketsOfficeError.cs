/*
 * Records a warning history event when the office that issued the tickets or EMDs to refund is
 * unknown, unsupported or non-operational. The event keeps the GDS type, PCC, office id and the
 * planned refund items. Each Record/RecordAsync pair builds a Data payload with the same fields,
 * and ShowTitle and ShowDetails later read that payload back through GetData<Data> to render text.
 * ShowDetails reuses the list renderers of HistoryItemRefundTicketsToRefund with outcome lines
 * turned off, because no refund has run.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundTicketsOfficeError : HistoryItemBase
    {
        private const int Id = 5232;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsOfficeError() : base(Id, ItemClass)
        {
        }
		/// <summary>
		/// The ticket sequence is copied into an array with ToArray, so the stored payload holds a
		/// fixed set of items. A null sequence stays null, a null session records GdsEnum.Unknown,
		/// and a null office records no office id.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, IEnumerable<TicketToRefund> ticketsToRefund)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				Pcc = pcc,
				Office = office?.OfficeId,
				ToRefunds = ticketsToRefund?.ToArray()
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, IEnumerable<TicketToRefund> ticketsToRefund, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				Pcc = pcc,
				Office = office?.OfficeId,
				ToRefunds = ticketsToRefund?.ToArray()
			}, ct);
		}

		/// <summary>
		/// The EMD overload stores the given array as is, without copying it, and leaves the ticket
		/// list null.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, EmdToRefund[] emdsToRefund)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				Pcc = pcc,
				Office = office?.OfficeId,
				EmdsToRefunds = emdsToRefund
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsOfficeInfo office, EmdToRefund[] emdsToRefund, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Gds = gdsSession?.GDSType ?? GdsEnum.Unknown,
				Pcc = pcc,
				Office = office?.OfficeId,
				EmdsToRefunds = emdsToRefund
			}, ct);
		}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);

            // A null payload also lands here, because both checks are then blank. This is why the
            // later branches can use d without null checks.
            if (string.IsNullOrWhiteSpace(d?.Office) && string.IsNullOrWhiteSpace(d?.Pcc))
                return "Issuing " + GdsSession.PccName(d?.Gds ?? GdsEnum.Unknown) + " could not be determined to process refund.";

            // Example: Office null and Pcc "X1" give "The issuing <PCC name> X1 was not found in
            // the list of supported offices."
            if (string.IsNullOrWhiteSpace(d.Office) && !string.IsNullOrWhiteSpace(d.Pcc))
                return $"The issuing {GdsSession.PccName(d.Gds)} {d.Pcc} was not found in the list of supported offices.";

            // Reached whenever Office is filled, whatever Pcc holds.
            return d.Office + " " + GdsSession.PccName(d.Gds) + " is non-operational.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);

            // Returns null only when both lists are null; an empty array still produces the
            // heading.
            if (d?.ToRefunds == null && d?.EmdsToRefunds == null)
                return null;

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("The following refund was planned:");

            // false leaves out the per-item outcome and error lines, so only the plan is listed.
            if (d.ToRefunds != null)
                HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, d.ToRefunds, false);

            if (d.EmdsToRefunds != null)
                HistoryItemRefundTicketsToRefund.DisplayEmdsToRefund(sb, d.EmdsToRefunds, false);

            return sb.ToString();
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Office { get; set; }
            public TicketToRefund[] ToRefunds { get; set; }
            public EmdToRefund[] EmdsToRefunds { get; set; }
        }
    }
}
