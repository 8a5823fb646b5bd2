using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// A descriptor for the watchdog freezes.
/// </summary>
public class HistoryItemWatchdogFrozen : HistoryItemBase
{
    private const int Id = 1089;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.InternalError;

    /// <summary>
    /// The constructor.
    /// </summary>                                           
    public HistoryItemWatchdogFrozen() : base(Id, ItemClass) { }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // GetData may give null, and then the title shows empty quotes instead of failing.
        return $"The '{data?.WdName}' watchdog has detected a code execution hang. The process will be forcibly killed.";
    }

    /// <summary>
    /// Record the watchdog freeze event.
    /// </summary>
    public static void Record(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string watchdogName)
    {
        // WdName is required, so the payload cannot be built without a watchdog name.
        Data data = new Data { WdName = watchdogName };
        // The event number and class are fixed, so every freeze record has the same number 1089
        // and InternalError class.
        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    /// <summary>
    /// The history data payload definition.
    /// </summary>
    public class Data
    {
        public required string WdName { get; set; }
    }
}
