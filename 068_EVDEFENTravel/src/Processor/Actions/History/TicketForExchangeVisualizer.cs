/*
 * Builds a plain-text or HTML history entry for a ticket being exchanged. Create copies the
 * ticket, its coupon lines and the exchange settings into a visualizer. Print and PrintHtml first
 * write the base ticket output, then the tour code, the endorsement with its placeholder filled
 * in, and the computed placeholder value. The exchange outcome is written only when showState is
 * true; the overloads without it pass false.
 */
using System;
using System.Text;
using BrivoLio;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class TicketForExchangeVisualizer : TicketVisualizer
{
    public static TicketForExchangeVisualizer Create(TicketForExchange ticketForExchange, bool withFarebasis, bool withBaggage)
    {
        var ticket = ticketForExchange.Ticket;
        var cpnVis = CouponVisualizer.Create(ticket.Coupons, withFarebasis, withBaggage);
        var visualizer = new TicketForExchangeVisualizer
        {
            DisplayNumber = ticket.DisplayTicketNo,
            Carrier = ticket.CarrierCode,
            PaxFirstname = ticket.PaxFirstname,
            PaxLastname = ticket.PaxSurname,
            Data = cpnVis.Data,
            SyncState = ticket.SyncState == SyncStateEnum.None ? null : ticket.SyncState,
            SyncError = ticket.LastSyncError,
            TourCode = ticketForExchange.TourCode,
            Endorsement = ticketForExchange.Endorsement,
            SchdChngFlight = ticketForExchange.SchdChngFlight,
            Exchanged = ticketForExchange.Exchanged,
            Error = ticketForExchange.Error
        };
        return visualizer;
    }

    public string TourCode { get; set; }

    public string Endorsement { get; set; }

    public string SchdChngFlight { get; set; }

    public bool? Exchanged { get; set; }

    public string Error { get; set; }

    public void Print(StringBuilder sb, int indentLevel = 0)
    {
        Print(sb, false, indentLevel);
    }

    public void Print(StringBuilder sb, bool showState, int indentLevel = 0)
    {
        base.Print(sb, indentLevel);

        if (TourCode != null)
        {
            Indent();
            sb.AppendFormat("Use Tourcode: {0}\n", TourCode);
        }

        if (Endorsement != null)
        {
            Indent();
            var en = Endorsement;
            // The text path matches the placeholder case-sensitively, while PrintHtml ignores
            // case, so "[schdchngflight]" is replaced only in HTML. A null SchdChngFlight makes
            // Replace remove the placeholder.
            if(en.IndexOf("[SchdChngFlight]", StringComparison.InvariantCulture) >= 0)
            {
                en = en.Replace("[SchdChngFlight]", SchdChngFlight);
            }
            sb.AppendFormat("Use Endorsement: {0}\n", en);
        }

        // Written even when SchdChngFlight is null; the format then shows an empty value.
        Indent();
        sb.AppendFormat("Calculated [SchdChngFlight] variable: {0}\n", SchdChngFlight);

        if (showState)
        {
            // The outcome is indented one level deeper than the ticket details.
            Indent(indentLevel + 1);
            if(Exchanged == true) sb.AppendLine("Exchanged.");
            else if(Exchanged == false)
            {
                // Unlike the other branches this adds no newline; the AppendLine after the block
                // ends the line.
                sb.AppendFormat("Error: {0}", Error);
            }
            else
            {
                sb.AppendLine("Not processed.");
            }
        }
        sb.AppendLine();

        // Local helper that captures sb and indentLevel. It writes four spaces per level, so level
        // 2 gives eight spaces, and level 0 writes nothing.
        void Indent(int? lvl = null)
        {
            lvl ??= indentLevel;
            if (lvl.Value == 0) return;
            sb.Append(' ', lvl.Value * 4);
        }
    }

    public void PrintHtml(StringBuilder sb, int indentLevel = 0)
    {
        PrintHtml(sb, false, indentLevel);
    }

    public void PrintHtml(StringBuilder sb, bool showState, int indentLevel = 0)
    {
        base.PrintHtml(sb, indentLevel);

        // Unlike the text path, this skips empty or whitespace-only values as well as null.
        if (!string.IsNullOrWhiteSpace(TourCode)) HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(sb).Append("Use Tourcode: ").Append(TourCode));

        if (!string.IsNullOrWhiteSpace(Endorsement))
        {
            var en = Endorsement;
            if(en.IndexOf("[SchdChngFlight]", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                en = en.Replace("[SchdChngFlight]", SchdChngFlight, StringComparison.OrdinalIgnoreCase);
            }
            HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(sb).Append("Use Endorsement: ").Append(en));
        }

        HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(sb).Append("Calculated [SchdChngFlight] variable: ").Append(SchdChngFlight ?? ""));

        if (showState)
        {
            if(Exchanged == true) HistoryHtmlStringBuilderHelper.Line(sb, "Exchanged.", indentLevel + 1);
            else if(Exchanged == false) HistoryHtmlStringBuilderHelper.Line(sb, "Error: " + Error, indentLevel + 1);
            else HistoryHtmlStringBuilderHelper.Line(sb, "Not processed.", indentLevel + 1);
        }
    }
}
