/*
 * Records a refunding problem, such as a failed session or a refund the service rejected, together
 * with an optional ticket number and description. It then renders that event as a title and detail
 * text by reading the stored Data back.
 */
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.BSP.History;

public class HistoryItemBspLinkProblem : HistoryItemBase
{
    private const int Id = 12001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Technology;

    public HistoryItemBspLinkProblem() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// This uses Record rather than FastRecord and returns the event. BspTicketRefundAction passes
    /// that event to PostponeAsync when no session can be opened. ticket is null in that case.
    /// </summary>
    public static HistoryEvent Record(BrivoLio.DataContext context, string ticket, string description)
    {
        return Record(context, Id, ItemClass, null, new Data { Ticket = ticket, Description = description });
    }

    public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        return "BSPLink refunding problem";
    }

    public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The Ticket line is always present, and is empty when ticket was null. The Description
        // line appears only when the description is not whitespace.
        return $"BSPLink refunding problem\nTicket: {data.Ticket}\n" + (string.IsNullOrWhiteSpace(data.Description) ? "" : $"Description: {data.Description}\n");
    }

    public class Data
    {
        public string Ticket { get; set; }
        public string Description { get; set; }
    }
}
