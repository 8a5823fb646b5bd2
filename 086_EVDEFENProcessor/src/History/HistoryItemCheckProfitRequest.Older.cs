/*
 * Records and displays a history entry saying that a profit check was requested automatically
 * because new tickets were found. The static Event writes the entry with the ticket numbers as its
 * payload, and the overrides read that payload back when the history is shown.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemCheckProfitRequest : HistoryItemBase
{
    public class Data
    {
        public required string[] TicketNumbers { get; set; }
    }

    #region Static

    private const int Id = 1098;
    private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)50;

    /// <summary>
    /// Processor type, id and name come from the context's history session. When that session is
    /// null, all three are passed as null.
    /// </summary>
    public static void Event(DataContext context, SchemeInstance instance, string[] ticketNumbers)
    {
        Event(context, Id, ItemClass, instance,
            context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName, null,
            new Data
            {
                TicketNumbers = ticketNumbers
            });
    }

    #endregion

    public HistoryItemCheckProfitRequest() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Automatic request for profit verification due to newly detected tickets.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload, a null array or an empty array all give null details. Otherwise each
        // ticket number appears on its own line.
        if (data?.TicketNumbers is { Length: > 0 })
        {
            return string.Join("\n", data.TicketNumbers);
        }

        return null;
    }
}
