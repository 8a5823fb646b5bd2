/*
 * Records an error when the reservation referenced by the ticket cannot be loaded for the scheme.
 * Record stores the step id, the ticket's PNR and the synchronization error text; the title names
 * the PNR, and the details repeat the error only when there is one.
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

/* Record: Used when step looks for PNR (Zenith Reservation Lock), but there is some problem (typically Sabre block).
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepNoBook : HistoryItemStepBase
{
    private const int Id = 8003;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartStepNoBook() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Only the step, the ticket's PNR and the error text go into the payload.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, SchemeInstance instance,
                                      GdsTicket    ticket, string syncError)
    {
        // A null session is passed, unlike the FastRecord calls made with a GDS session.
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId    = step.Id,
                          Pnr       = ticket.PNR,
                          SyncError = syncError
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Assumes a payload exists; the PNR is interpolated as stored, for example "Reservation
        // ABC123 cannot be loaded ...".
        return "Reservation " + data!.Pnr + " cannot be loaded to process the ticket as required by the scheme.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null payload or a blank error leaves the entry with no details.
        if (string.IsNullOrWhiteSpace(data?.SyncError))
            return null;

        return "Reservation load error: " + data!.SyncError;
    }

    /// <summary>
    /// Payload carrying the PNR the load was attempted for and the error text reported by that
    /// load.
    /// </summary>
    public class Data : DataBase
    {
        public string? Pnr       { get; set; }
        public string? SyncError { get; set; }
    }
}
