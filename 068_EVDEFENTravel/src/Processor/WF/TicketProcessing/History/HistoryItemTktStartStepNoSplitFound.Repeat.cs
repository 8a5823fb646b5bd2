/*
 * Records an error when a ticket that has a PNR is found neither in that PNR nor in its split
 * reservations. Record stores the step id, the ticket's display number and its PNR; the title
 * names both, and the details give only the work item id.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/* Record: Used when GdsTicket has PNR reference, PNR is split, but ticket not found in custom PNRs.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepNoSplitFound : HistoryItemStepBase
{
    private const int Id = 8009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartStepNoSplitFound() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, GdsTicket ticket)
    {
        // The PNR is asserted non-null with "!", so Record expects a ticket that does carry a
        // locator.
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId   = step.Id,
                          TicketNo = ticket.DisplayTicketNo,
                          Pnr      = ticket.PNR!
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // For example TicketNo "1234567890" and Pnr "ABC123" read "Ticket 1234567890 was not found
        // in the ticket PNR ABC123 or in the split reservations."
        return $"Ticket {data?.TicketNo} was not found in the ticket PNR {data?.Pnr} or in the split reservations.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Relies on the event having a history session.
        return $"Instance id: '{historyEvent.GetHistorySession(context)!.WorkItemId}'.";
    }

    /// <summary>
    /// Payload holding the ticket and the PNR it references.
    /// </summary>
    public class Data : DataBase
    {
        public string? TicketNo { get; set; }
        public string? Pnr      { get; set; }
    }
}
