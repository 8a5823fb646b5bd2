/*
 * Records an info history event listing the tickets and EMDs prepared for a full refund. It also
 * provides the public DisplayTicketsToRefund and DisplayEmdsToRefund renderers used by
 * HistoryItemRefundTicketsOfficeError and HistoryItemRefundTicketsResult. Each renderer appends
 * one block per item to a shared StringBuilder, ending with a blank line. With showState false
 * only the plan is listed; with true, each block also says whether the item was refunded and shows
 * any error.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRefundTicketsToRefund : HistoryItemBase
    {
        private const int Id = 5233;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundTicketsToRefund() : base(Id, ItemClass)
        {
        }
		public static void Record(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefunds)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				ToRefunds = toRefunds
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefunds, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				ToRefunds = toRefunds
			}, ct);
		}

		public static void Record(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefunds)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				EmdsToRefunds = emdsToRefunds
			});
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] emdsToRefunds, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				EmdsToRefunds = emdsToRefunds
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// Fixed text; the item lists appear only in ShowDetails.
			return "Ready for Full Refund.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var d = GetData<Data>(historyEvent);

			// Unlike the other refund items, empty arrays count as absent here, so a payload with
			// two empty arrays gives null rather than blank text.
			if ((d?.ToRefunds?.Length ?? 0) == 0 && (d?.EmdsToRefunds?.Length ?? 0) == 0)
				return null;

			var sb = new System.Text.StringBuilder();
			if (d.ToRefunds != null)
				DisplayTicketsToRefund(sb, d.ToRefunds, false);

			if (d.EmdsToRefunds != null)
				DisplayEmdsToRefund(sb, d.EmdsToRefunds, false);

			return sb.ToString();
		}

        /// <summary>
        /// Each ticket block holds the display text, an abort notice, the refund office, an office
        /// selection note, waiver and routing codes, a tax table and, with showState, the outcome.
        /// A null array writes nothing.
        /// </summary>
        public static void DisplayTicketsToRefund(System.Text.StringBuilder sb, TicketToRefund[] ticketsToRefund, bool showState)
        {
            if (ticketsToRefund == null)
                return;
            foreach (var x in ticketsToRefund)
            {
                // A prepared TicketDisplay string wins over the ticket's own ToString(true).
                if (x.TicketDisplay != null)
                    sb.AppendLine(x.TicketDisplay);
                else
                    sb.AppendLine(x.Ticket.ToString(true));
                // Any sync state other than Exact or HasUnsavedChanges prints the non-synchronized
                // notice. The NotRealRefund notice is printed only for synchronized tickets, so at
                // most one abort line appears.
                if (x.TicketSyncState != SyncStateEnum.Exact && x.TicketSyncState != SyncStateEnum.HasUnsavedChanges)
                    sb.AppendLine("Refund attempt aborted due to non-synchronized ticket.");
				else
					if (x.NotRealRefund)
						sb.AppendLine("Refund attempt aborted due to refund ruleset settings or step settings.");
                if (x.RefundPcc != null)
                    sb.Append("Refund office: ").Append(x.RefundPcc).AppendLine(".");
                if (x.PccSelectInfo != null)
                    sb.AppendLine(x.PccSelectInfo);

                if (!string.IsNullOrWhiteSpace(x.WaiverCode))
                    sb.AppendFormat("Waiver code: {0}\n", x.WaiverCode);

                if (!string.IsNullOrWhiteSpace(x.RoutingCode))
                    sb.AppendFormat("Routing code: {0}\n", x.RoutingCode);
                if (x.TaxesToRefund?.Length > 0)
                {
                    // The distinct non-empty currency codes decide the header. Example: two taxes
                    // in EUR give "Refundable taxes in EUR:" and amounts without a currency code.
                    // EUR and USD, or no codes at all, give the plain header, and each amount
                    // keeps its code.
                    string[] currencies = x.TaxesToRefund.Select(tax => tax.Amount.Currency).Where(c => !string.IsNullOrEmpty(c)).Distinct().ToArray();
                    var moneyStyle = MoneyStyles.Currency | MoneyStyles.CommonCurrencyFormat;
                    if (currencies.Length == 1)
                    {
                        sb.Append("Refundable taxes in ").Append(currencies[0]).AppendLine(":");
                        moneyStyle |= MoneyStyles.NoCurrencyCode;
                    }
                    else
                        sb.AppendLine("Refundable taxes:");

                    var table = new TextTable(null, 4, new string[2]);
                    // Right-aligns the second column, which holds the amounts, so they line up.
                    table.ColumnTextAligns[1] = TextAlignEnum.Right;

                    foreach (var tax in x.TaxesToRefund)
                    {
                        table.Add(tax.TaxCode, tax.Amount.ToMoneyString(moneyStyle));
                    }

                    table.Print(sb);
                }

                if (showState)
                {
                    // Refunded is nullable. true prints the total when both the total and its
                    // amount are set, otherwise just a period. NothingToRefund without an error
                    // prints the zero-value note, false prints "Not refunded.", and null falls
                    // through to "Not processed.".
                    if (x.Refunded == true)
                    {
                        sb.Append("Refunded");
                        if (x.RefundTotal != null && x.RefundTotal.Amount != null)
                            sb.AppendFormat(": {0}", x.RefundTotal.ToMoneyString(MoneyStyles.CommonCurrencyFormat));
                        else
                            sb.Append('.');
                        sb.AppendLine();
                    }
                    else if (x.NothingToRefund && string.IsNullOrWhiteSpace(x.Error))
                    {
                        sb.AppendLine("Nothing to refund due to 0 value");
                    }
                    else if (x.Refunded == false)
                        sb.AppendLine("Not refunded.");
                    else
                        sb.AppendLine("Not processed.");
                    // The error line follows whichever outcome line was printed, including
                    // "Refunded".
                    if (!string.IsNullOrWhiteSpace(x.Error))
                        sb.Append("Error: ").AppendLine(x.Error);
                }
                sb.AppendLine();
            }
        }
		/// <summary>
		/// An EMD block shows only the EMD text, the waiver code and, with showState, a
		/// tab-indented outcome. There is no sync check, office, routing or tax output.
		/// </summary>
		public static void DisplayEmdsToRefund(System.Text.StringBuilder sb, EmdToRefund[] ticketsToRefund, bool showState)
		{
			if (ticketsToRefund == null)
				return;
			foreach (var x in ticketsToRefund)
			{
				sb.AppendLine(x.Emd.ToString(true));
				if (!string.IsNullOrWhiteSpace(x.WaiverCode))
					sb.AppendFormat("Waiver code: {0}\n", x.WaiverCode);
				if (showState)
				{
					if (x.Refunded == true)
					{
						sb.Append("\tRefunded");
						if (x.RefundTotal != null && x.RefundTotal.Amount != null)
							sb.AppendFormat(": {0}", x.RefundTotal.ToMoneyString(MoneyStyles.CommonCurrencyFormat));
						else
							sb.Append('.');
						sb.AppendLine();
					}
					else if (x.NothingToRefund && string.IsNullOrWhiteSpace(x.Error))
					{
						sb.AppendLine("\tNothing to refund due to 0 value");
					}
					else if (x.Refunded == false)
						sb.AppendLine("\tNot refunded");
					else if (!string.IsNullOrWhiteSpace(x.Error))
						sb.Append("\tNot processed: ").AppendLine(x.Error);
					else
						sb.AppendLine("\tNot processed.");
					// When Refunded is null and an error exists, the error text appears both after
					// "Not processed:" and on this line.
					if (!string.IsNullOrWhiteSpace(x.Error))
						sb.Append("Error: ").AppendLine(x.Error);
				}
				sb.AppendLine();
			}
		}

		public class Data
        {
            public TicketToRefund[] ToRefunds { get; set; }

			public EmdToRefund[] EmdsToRefunds { get; set; }

		}
    }
}
