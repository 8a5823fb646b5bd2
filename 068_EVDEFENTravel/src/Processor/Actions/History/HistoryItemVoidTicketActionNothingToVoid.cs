/*
 * Records an informational entry, with an empty payload, saying that a ticket void found nothing
 * to void. Both Record and RecordAsync pass the GDS session to the base FastRecord methods, and
 * the title is fixed text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemVoidTicketActionNothingToVoid : HistoryItemBase
{
    private const int Id = 5047;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemVoidTicketActionNothingToVoid()
        : base(Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession)
    {
        FastRecord(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
            }
        );
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession,
            new Data
            {
            }
        , ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No tickets to void.";
    }

    /// <summary>
    /// Empty payload: the entry carries no details, and ShowDetails is not overridden here.
    /// </summary>
    public class Data
    {
    }
}
