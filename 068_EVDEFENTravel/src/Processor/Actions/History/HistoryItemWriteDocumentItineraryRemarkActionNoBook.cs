/*
 * Records an error entry for a Document Itinerary remark write that found the given PNR not loaded
 * into the GDS session. Only the PNR is kept, and the title is the whole display because
 * ShowDetails is not overridden.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteDocumentItineraryRemarkActionNoBook : HistoryItemBase
{
    private const int Id = 5443;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemWriteDocumentItineraryRemarkActionNoBook()
        : base(Id, WorkHistoryItemClassEnum.Error, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string pnr)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Pnr = pnr
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pnr, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Error, gdsSession,
            new Data
            {
                Pnr = pnr
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Concatenation tolerates a missing payload or PNR: either one leaves an empty gap, giving
        // "PNR  not loaded into the GDS session."
        return "PNR " + data?.Pnr + " not loaded into the GDS session.";
    }

    public class Data
    {
        public string? Pnr { get; set; }
    }
}
