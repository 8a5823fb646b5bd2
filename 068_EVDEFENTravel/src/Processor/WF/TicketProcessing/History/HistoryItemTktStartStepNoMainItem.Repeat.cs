/*
 * Records an error when the scheme instance's main item cannot be resolved to a GdsTicket. Record
 * stores the step id and the instance's MainItemId; the title is fixed, and the details combine
 * the work item id from the history session with the stored item id.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/* Record: Used when we have no ticket.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemTktStartStepNoMainItem : HistoryItemStepBase
{
    private const int Id = 8000;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemTktStartStepNoMainItem() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The stored MainItemId is the id that failed to resolve, kept so the details can show it.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsTktSchemeStart step, SchemeInstance instance)
    {
        return Record(context, Id, ItemClass, null,
                      new Data
                      {
                          StepId    = step.Id,
                          MainItemId = instance.MainItemId
                      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Cannot get main item of type GdsTicket for scheme instance.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without a payload no details are shown, even though the session id would be available.
        if (data == null) return null;

        // The instance id comes from the event's history session rather than the payload, so a
        // missing session shows empty quotes.
        return $"Instance id: '{historyEvent.GetHistorySession(context)?.WorkItemId}'.\n" +
               $"GdsTicket id: '{data?.MainItemId}'.\n" +
               "Look for other errors for details.";
    }

    public class Data : DataBase
    {
        /// <summary>
        /// Required, so every payload created through Record carries the item id.
        /// </summary>
        public required string MainItemId { get; set; }
    }
}
