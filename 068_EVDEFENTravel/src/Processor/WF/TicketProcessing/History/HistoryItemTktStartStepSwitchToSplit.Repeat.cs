/*
 * Records an informational entry when a ticket issued in one reservation is handled under a split
 * reservation instead. Record stores the step id, the ticket's display number, its original PNR
 * and the split PNR; only a title is rendered.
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

/* Record: Used when GdsTicket has PNR reference, but ticket is not in the PNR.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepSwitchToSplit : HistoryItemStepBase
{
    private const int Id = 8010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemTktStartStepSwitchToSplit() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The original PNR is taken from the ticket and asserted non-null, while the split PNR comes
    /// from the caller.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, GdsTicket ticket, string pnr)
    {
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId   = step.Id,
                          TicketNo = ticket.DisplayTicketNo,
                          Pnr      = ticket.PNR!,
                          SplitPnr = pnr
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // For example "1234567890", "ABC123" and "XYZ789" read "Ticket 1234567890 was issued in
        // the reservation ABC123, but due to split it belongs to the XYZ789."
        return $"Ticket {data?.TicketNo} was issued in the reservation {data?.Pnr}, but due to split it belongs to the {data?.SplitPnr}.";
    }

    /// <summary>
    /// Payload holding the ticket and both locators.
    /// </summary>
    public class Data : DataBase
    {
        public string? TicketNo { get; set; }
        public string? Pnr      { get; set; }
        public string? SplitPnr { get; set; }
    }
}
