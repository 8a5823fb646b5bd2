/*
 * Stores successfully refunded tickets as an info event and renders them as text or HTML. Both
 * recording paths, sync and async, drop null tickets and turn each remaining one into a
 * TicketVisualizer at record time. The title depends only on whether any tickets were stored.
 * CleanupPersonalDataAsync asks each stored visualizer to remove personal data and saves the event
 * only when at least one reports a change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVoluntaryTicketRefundResult : HistoryItemBase
{
    private const int Id = 14006;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public TicketVisualizer[] Tickets { get; set; }
    }

    public HistoryItemVoluntaryTicketRefundResult()
        : base(Id, WorkHistoryItemClassEnum.Info)
    {
    }

    public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, GdsTicket[] refundedTickets)
    {
        // A null input array stores null Tickets; null entries are skipped rather than stored.
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
        {
            Tickets = refundedTickets?.Where((GdsTicket x) => x != null).Select((GdsTicket t) => TicketVisualizer.Create(t, true, true)).ToArray()
        });
    }

    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, GdsTicket[] refundedTickets, CancellationToken ct = default)
    {
        // Builds the same payload as Record but awaits the store and passes the cancellation token
        // through.
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
        {
            Tickets = refundedTickets?.Where((GdsTicket x) => x != null).Select((GdsTicket t) => TicketVisualizer.Create(t, true, true)).ToArray()
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // A null payload, null tickets or an empty array all give the "not made" title.
        if (!(GetData<Data>(historyEvent)?.Tickets?.Length > 0))
        {
            return "Voluntary ticket refunds have not been made.";
        }
        return "Voluntary ticket refund was successful.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data?.Tickets == null || data.Tickets.Length == 0)
        {
            return null;
        }
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendLine("Successfully refunded:");
        // Marks that a ticket has been printed, so a separator goes before every ticket except the
        // first.
        bool flag = false;
        TicketVisualizer[] tickets = data.Tickets;
        foreach (TicketVisualizer ticketVisualizer in tickets)
        {
            if (flag)
            {
                stringBuilder.AppendLine();
            }
            else
            {
                flag = true;
            }
            ticketVisualizer.Print(stringBuilder);
        }
        return stringBuilder.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        if (data?.Tickets == null || data.Tickets.Length == 0)
        {
            return null;
        }
        StringBuilder stringBuilder = new StringBuilder();
        HistoryHtmlStringBuilderHelper.Paragraph(stringBuilder, "Successfully refunded:");
        bool flag = false;
        TicketVisualizer[] tickets = data.Tickets;
        foreach (TicketVisualizer ticketVisualizer in tickets)
        {
            if (flag)
            {
                // An empty paragraph serves as the HTML separator between tickets.
                HistoryHtmlStringBuilderHelper.Paragraph(stringBuilder, "");
            }
            else
            {
                flag = true;
            }
            ticketVisualizer.PrintHtml(stringBuilder, 1);
        }
        return stringBuilder.ToString();
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Reads historyEvent.Data directly by type, not through GetData; any other payload type
        // means nothing was cleaned.
        if (!(historyEvent.Data is Data data))
        {
            return false;
        }
        bool result = false;
        if (data.Tickets != null)
        {
            foreach (TicketVisualizer visualizer in data.Tickets)
            {
                // The |= operator does not short-circuit, so every visualizer is cleaned in turn
                // even after one has already reported a change.
                result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            }
        }
        if (result)
        {
            // The event is saved only when something changed, and the save's result becomes the
            // method's result.
            return await historyEvent.SaveAsync(context, false, ct);
        }
        return false;
    }
}
