/*
 * Two history entries without payload data mark a history session being closed and being reopened.
 * Each passes the caller's session descriptor to the base write, either synchronously or as a
 * Task, and shows a fixed title.
 */
using BrivoLio;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Processor.History;

public class HistoryItemHistorySessionClose : HistoryItemBase
{
    /// <summary>
    /// The payload is empty: the entry carries nothing beyond its id, class and session descriptor,
    /// so only a title is shown.
    /// </summary>
    public class Data
    { }

    #region Static

    private const int Id = 1103;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

    public static void Record(DataContext context, IExternalSessionDescriptor gdsSession)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data());
    }

    /// <summary>
    /// ct is passed to FastRecordAsync unchanged.
    /// </summary>
    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
    }

    #endregion

    public HistoryItemHistorySessionClose() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "History session closed.";
    }
}

public class HistoryItemHistorySessionReopen : HistoryItemBase
{
    /// <summary>
    /// Same empty payload as the close entry; only the id and the title differ.
    /// </summary>
    public class Data
    { }

    #region Static

    private const int Id = 1108;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

    public static void Record(DataContext context, IExternalSessionDescriptor gdsSession)
    {
        FastRecord(context, Id, ItemClass, gdsSession, new Data());
    }

    /// <summary>
    /// Async write with the same empty payload; ct is passed through unchanged.
    /// </summary>
    public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, CancellationToken ct = default)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
    }

    #endregion

    public HistoryItemHistorySessionReopen() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "History session reopened.";
    }
}
