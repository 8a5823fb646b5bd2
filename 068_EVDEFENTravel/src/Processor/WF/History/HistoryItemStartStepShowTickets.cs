/*
 * Records and renders a history entry listing the tickets a reservation had before and during the
 * current start step. Record packs the step id and both ticket arrays into a Data payload and
 * passes it with the session to the base FastRecord. ShowTitle, ShowDetails and ShowHtmlDetails
 * read that payload back with GetData and render it as a one-line title, plain text or HTML.
 * Either array may be null or empty, and each renderer skips it in that case.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.GdsBookingOptimizationData;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepShowTickets : HistoryItemStepBase
{
    /// <summary>
    /// The same Id and ItemClass constants go both to the base constructor and to FastRecord, so
    /// stored events and this renderer share one key.
    /// </summary>
    private const int Id = 3008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
    public HistoryItemStartStepShowTickets() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step,
        KnownTicket[] previous, KnownTicket[] current)
    {
        var data = new Data
        {
            StepId = step.Id,
            Previous = previous,
            Current = current,
        };

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null-conditional length compares as false when the payload or an array is null, so a
        // missing payload gives the no-tickets title.
        if (data?.Previous?.Length > 0 || data?.Current?.Length > 0)
            return "Reservation has tickets.";
            
        return "Reservation has not tickets.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data is null)
            return default;

        var sb = new StringBuilder();

        // A section is written only for a non-null, non-empty array; with neither array present
        // the result is an empty string, not null.
        if (data.Previous?.Length > 0)
        {
            sb.AppendLine("From previous processing:");
            foreach (var tkt in data.Previous)
                sb.AppendLine($"\t{tkt.TicketNumber}:\t{tkt.Status}");
        }

        if (data.Current?.Length > 0)
        {
            sb.AppendLine("Current:");
            foreach (var tkt in data.Current)
                sb.AppendLine($"\t{tkt.TicketNumber}:\t{tkt.Status}");
        }

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data is null)
            return default;

        var sb = new StringBuilder();

        if (data.Previous?.Length > 0)
        {
            sb.Paragraph("From previous processing:");
            foreach (var tkt in data.Previous)
                sb.LineStart(1, HistoryHtmlStyleEnum.Code).Append(tkt.TicketNumber).Append(": ").Append(tkt.Status).LineEnd();
        }

        if (data.Current?.Length > 0)
        {
            sb.Paragraph("Current:");
            foreach (var tkt in data.Current)
                sb.LineStart(1, HistoryHtmlStyleEnum.Code).Append(tkt.TicketNumber).Append(": ").Append(tkt.Status).LineEnd();
        }

        return sb.ToString();
    }

    public class Data : DataBase
    {
        public KnownTicket[]? Previous { get; set; }

        public KnownTicket[]? Current { get; set; }
    }
}
