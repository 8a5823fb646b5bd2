/*
 * Records and shows an informational history entry listing the tickets whose refund check gave no
 * usable answer, which aborted optimization. Record picks those ticket numbers out of the refund
 * candidates and stores them, and ShowDetails joins them into one sentence.
 */
using EVDEFEN.API.Internal.Processor.Actions;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.API.Internal.History;

public class HistoryEventOptimizationNotProcessedRefundCandidates : HistoryItemBase
{
    private const int Id = 14102;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventOptimizationNotProcessedRefundCandidates() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSessionOptimization gdsSession,
        GdsVoluntaryRefundAction.RefundCandidates refundCandidates)
    {
        // A verified group counts as failed when it was not processed or its Refundable result is
        // null. The ticket numbers of all such groups are flattened into one array, e.g. groups {A
        // processed and refundable} and {B, C not processed} give [B, C].
        FastRecord(context, Id, ItemClass, gdsSession, new Data(
            refundCandidates.VerifiedTickets
                .Where(x => !x.Processed || x.Refundable == null)
                .SelectMany(x => x.Tickets.Select(t => t.TicketNo))
                .ToArray()));
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Ticket refund check completed with errors. ";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a readable payload no details are shown.
        if (data == null)
            return null;
        
        return "Optimization aborted because refund eligibility is undefined for tickets " +
               data.TktNo.JoinLiterary(" and ") + ".";
    }

    [method: Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
    public class Data(string[] tktNo)
    {
        public string[] TktNo { get; set; } = tktNo;
    }
}
