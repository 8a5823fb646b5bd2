/*
 * Info-class history entry, id 5506, recorded when there are no related PNRs in the system. The
 * payload is empty and the title is a constant, so nothing is read from the event when it is
 * displayed.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemStartSchemeNoRelatedPnrs : HistoryItemBase
{
    #region Definition

    private const int Id                                 = 5506;
    private const WorkHistoryItemClassEnum ItemClass     = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartSchemeNoRelatedPnrs() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    public class Data
    {
    }

    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        Data data = new()
        {
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    #region Display

    /// <summary>
    /// There is no ShowDetails override here, so only this title is defined.
    /// </summary>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "There are currently no related PNRs in the system.";
    }

    #endregion Display
}
