/*
 * Records the fare rule evaluated for a ticket and renders it as readable text. Record saves the
 * TicketRule object and the display ticket number in Data. ShowDetails builds the text in a fixed
 * order: rule error, refund verdict, refundable taxes, non-refundable taxes, then the detailed
 * per-rule results. Each section is skipped when its source data is absent or empty.
 */
#nullable enable
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.FareRule;
using EVDEFEN.FareRule.Results;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryEventTicketRuleResult : HistoryItemBase
{
    private const int Id = 14004;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public TicketRule? TicketRule { get; set; }
        public string? TktNo { get; set; }
    }

    public HistoryEventTicketRuleResult() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, Travel.DataFabric.GdsTicket tkt, TicketRule? ticketRule)
    {
        FastRecord(context, Id, ItemClass, null, new Data { TktNo = tkt.DisplayTicketNo, TicketRule = ticketRule });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return "Fare rules for the ticket " + data?.TktNo + ":";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Missing event data gives no details at all. Data that exists but has no rule gives the
        // explicit "No fare rules." message.
        if (data == null)
            return null;

        if (data.TicketRule == null)
            return "No fare rules.";

        var ticketRule = data.TicketRule;

        var sb = new StringBuilder();

        // A rule error is printed and followed by a blank line, but the sections after it are
        // still rendered.
        if (!string.IsNullOrWhiteSpace(ticketRule?.Error))
            sb.AppendLine(ticketRule.Error).AppendLine();

        if (ticketRule?.Refund != null)
        {
            // The cases are tested in order, and the first type that matches wins. A plain Refund
            // appends its penalty text on the same line. Any other refund type writes its own text
            // through BuildText.
            switch (ticketRule.Refund)
            {
                case FullRefund:
                    sb.AppendLine("The ticket is fully refundable.");
                    break;
                case NoRefund:
                    sb.AppendLine("The fare is non-refundable.");
                    break;
                case Refund refund:
                    sb.Append("The fare is refundable");
                    refund.Penalty?.BuildText(sb);
                    sb.AppendLine();
                    break;
                default:
                    ticketRule.Refund.BuildText(sb);
                    sb.AppendLine();
                    break;
            }
        }

        // Refundable taxes come from two sources: taxes listed as refundable, and taxes excepted
        // from the non-refundable list. For example, a rule that makes every tax non-refundable
        // except one code lists that code here.
        if (ticketRule?.RefundableTaxes?.Taxes?.Length is > 0 ||
            ticketRule?.NonRefundableTaxes?.ExceptTaxes?.Length is > 0)
        {
            sb.AppendLine("Refundable taxes:");

            if (ticketRule.RefundableTaxes?.Taxes?.Length is > 0)
            {
                foreach (var tax in ticketRule.RefundableTaxes.Taxes)
                {
                    sb.InsertTabs(1).AppendLine(tax.ToString());
                }
            }

            if (ticketRule.NonRefundableTaxes?.ExceptTaxes?.Length is > 0)
            {
                foreach (var t in ticketRule.NonRefundableTaxes.ExceptTaxes)
                {
                    sb.InsertTabs(1).AppendLine(t.ToString());
                }
            }

            sb.AppendLine();
        }

        // This mirrors the section above. It lists the non-refundable taxes together with the
        // exceptions taken from the refundable list.
        if (ticketRule?.NonRefundableTaxes?.Taxes?.Length is > 0 ||
            ticketRule?.RefundableTaxes?.ExceptTaxes?.Length is > 0)
        {
            sb.AppendLine("Non-refundable taxes:");

            if (ticketRule.NonRefundableTaxes?.Taxes?.Length is > 0)
            {
                foreach (var tax in ticketRule.NonRefundableTaxes.Taxes)
                {
                    sb.InsertTabs(1).AppendLine(tax.ToString());
                }
            }

            if (ticketRule.RefundableTaxes?.ExceptTaxes?.Length is > 0)
            {
                foreach (var t in ticketRule.RefundableTaxes.ExceptTaxes)
                {
                    sb.InsertTabs(1).AppendLine(t.ToString());
                }
            }

            sb.AppendLine();
        }

        if (ticketRule?.FareRuleResults?.Length is > 0)
        {
            sb.AppendLine("Details:");
            // Despite its name, the flag becomes true after the first entry. This puts a blank
            // line between entries but none before the first one.
            var first = false;

            foreach (var fareRule in ticketRule.FareRuleResults)
            {
                if (first)
                    sb.AppendLine();
                else first = true;

                fareRule.BuildText(sb);
            }
        }

        return sb.ToString();
    }
}
