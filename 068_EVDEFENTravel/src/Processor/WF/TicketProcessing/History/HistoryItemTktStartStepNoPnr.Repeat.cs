/*
 * Records an error when a ticket has no reservation locator. Record stores the step id and the
 * ticket's display number; the title names the ticket, and the details show only the work item id
 * of the history session.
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

/* Record: Used when GdsTicket has no PNR reference.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepNoPnr : HistoryItemStepBase
{
    private const int Id = 8002;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartStepNoPnr() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Only the display number is stored, since there is no PNR to keep.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, SchemeInstance instance, GdsTicket ticket)
    {
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId    = step.Id,
                          TicketNo  = ticket.DisplayTicketNo
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload gives "Ticket  does not have ...", with an empty ticket number.
        return "Ticket " + data?.TicketNo + " does not have reservation locator (PNR).";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Details ignore the payload and assume the event has a history session.
        return $"Instance id: '{historyEvent.GetHistorySession(context)!.WorkItemId}'.";
    }

    public class Data : DataBase
    {
        /// <summary>
        /// Display form of the ticket number taken from DisplayTicketNo.
        /// </summary>
        public string? TicketNo { get; set; }
    }
}
