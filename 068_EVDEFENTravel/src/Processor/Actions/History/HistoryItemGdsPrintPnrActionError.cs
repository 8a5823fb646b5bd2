/*
 * Records a warning when sending the PNR for printing fails. It stores the session's last command
 * error and uses it both in the title and in a short error label.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsPrintPnrActionError : HistoryItemBase
{
    private const int Id = 5041;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public string Error { get; set; }
    }

    public HistoryItemGdsPrintPnrActionError() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Error = gdsSession.LastCommandError
        }, ct);

    protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A blank or missing message gives "Print error". A message such as "TIMEOUT" becomes
        // "Print-TIMEOUT".
        return string.IsNullOrWhiteSpace(data?.Error) ? "Print error" : "Print-" + data.Error;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // When there is a payload, the stored message follows the fixed sentence on a second line.
        return data == null
            ? "Error on sending PNR for printing."
            : "Error on sending PNR for printing.\n" + data.Error;
    }
}
