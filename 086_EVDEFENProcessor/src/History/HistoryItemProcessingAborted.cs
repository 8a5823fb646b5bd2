/*
 * Records and renders a warning-class history entry for aborted processing. The message given to
 * RecordAsync is stored in Data through FastRecordAsync and read back with GetData as the details.
 * The title is fixed.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingAborted : HistoryItemBase
{
    private const int Id = 1088;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public class Data
    {
        public required string Message { get; set; }
    }

    public HistoryItemProcessingAborted() : base(Id, ItemClass) {}

    public static Task RecordAsync(DataContext context, string message, CancellationToken ct)
    {
        var data = new Data
                       {
                           Message = message
                       };

        return FastRecordAsync(context, Id, ItemClass, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing aborted.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Null when the event holds no readable data.
        return data?.Message;
    }
}
