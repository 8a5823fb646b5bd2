/*
 * Records that processing finished and names its source. It offers a synchronous Record and a
 * Task-returning RecordAsync, and both store the same payload.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemFinish : HistoryItemBase
{
    public class Data
    {
        public required string Source { get; set; }
    }

    #region Static

    private const int Id = 1042;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public static void Record(DataContext context, string source)
    {
        FastRecord(context, Id, ItemClass, null, new Data { Source = source });
    }

    /// <summary>
    /// ct defaults to none and is passed to FastRecordAsync unchanged.
    /// </summary>
    public static Task RecordAsync(DataContext context, string source, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data { Source = source }, ct);
    }

    #endregion

    public HistoryItemFinish() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload or a null source gives the bare title 'Finished'.
        return data?.Source is not null
            ? "Finished by \"" + data.Source + "\""
            : "Finished";
    }
}
