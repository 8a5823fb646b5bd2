/*
 * Info-class history entry, id 5505, recorded when there is no BackofficeId to look up related
 * PNRs. It carries an empty payload, and its title is a fixed text that does not read the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemStartSchemeNoBackofficeId : HistoryItemBase
{
    #region Definition

    private const int Id                                 = 5505;
    private const WorkHistoryItemClassEnum ItemClass     = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartSchemeNoBackofficeId() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    /// <summary>
    /// Empty payload: the event itself is the whole message.
    /// </summary>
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

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "No BackofficeId to get related PNRs.";
    }

    #endregion Display
}
