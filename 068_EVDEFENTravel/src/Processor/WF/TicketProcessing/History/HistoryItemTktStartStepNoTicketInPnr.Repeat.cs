/*
 * Records an error when the referenced reservation does not contain the ticket. Record stores the
 * step id, the ticket's display number, the booking's PNR and whether the ticket's entry in that
 * PNR is marked as deleted; the title picks one of three texts from that data, and the details
 * give the work item id.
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

/* Record: Used when GdsTicket has PNR reference, but PNR has not this ticket.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepNoTicketInPnr : HistoryItemStepBase
{
    private const int Id = 8008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartStepNoTicketInPnr() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The PNR comes from the loaded booking, not the ticket; a null tktTiny counts as not deleted.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, GdsTicket ticket, GdsBooking book, GdsTicketTiny? tktTiny)
    {
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId   = step.Id,
                          TicketNo = ticket.DisplayTicketNo,
                          Pnr      = book.PNR!,
                          Deleted  = tktTiny?.IsDeletedFromPnr ?? false
                      });
    }

    /// <summary>
    /// Title selection follows the payload: no payload gives a generic text, Deleted gives the
    /// removal text, otherwise the plain "does not have" text.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if(data == null)
            return "Reservation does not have this ticket.";

        // For example Deleted true with "1234567890" and "ABC123" reads "The ticket 1234567890 was
        // removed from the reservation ABC123, but no split booking was found."
        if (data.Deleted)
            return $"The ticket {data.TicketNo} was removed from the reservation {data.Pnr}, but no split booking was found.";

        return "Reservation " + data.Pnr + " does not have ticket " + data.TicketNo;
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Relies on the event having a history session.
        return $"Instance id: '{historyEvent.GetHistorySession(context)!.WorkItemId}'.";
    }

    public class Data : DataBase
    {
        public string? TicketNo { get; set; }
        public string? Pnr      { get; set; }
        /// <summary>
        /// True only when the ticket entry in the PNR was flagged as deleted at record time.
        /// </summary>
        public bool    Deleted  { get; set; }
    }
}
