/*
 * Stores a summary of the checked ticket groups as an info event and prints it on demand. The
 * summary object is built by VerifiedTicketsSummaryVisualizer.Create when the event is recorded,
 * so only that object is kept. ShowDetails delegates the text to the summary's Print.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.API.Internal.Processor.Actions.History;

public class HistoryItemVerifyTicketsResultSummary : HistoryItemBase
{
    /// <summary>
    /// Event kind number, shared by the constructor and Record.
    /// </summary>
    private const int Id = 14010;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public VerifiedTicketsSummaryVisualizer TicketsSummary { get; set; }
    }

    public HistoryItemVerifyTicketsResultSummary()
        : base(Id, WorkHistoryItemClassEnum.Info)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, VerifiedTickets[] verifiedTickets)
    {
        // The summary is computed here, once; later displays never see the original groups.
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, new Data
        {
            TicketsSummary = VerifiedTicketsSummaryVisualizer.Create(verifiedTickets)
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "The result of checking tickets for refundability.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // "No results." appears when the summary is missing or both its NotProcessed and Processed
        // lists are empty.
        if (data?.TicketsSummary == null || (data.TicketsSummary.NotProcessed.Length == 0 && data.TicketsSummary.Processed.Length == 0))
        {
            return "No results.";
        }
        StringBuilder stringBuilder = new StringBuilder();
        data.TicketsSummary.Print(stringBuilder);
        return stringBuilder.ToString();
    }
}
