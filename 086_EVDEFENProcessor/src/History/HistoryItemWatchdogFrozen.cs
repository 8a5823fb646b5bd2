using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Records a watchdog hang report; unlike the other types here, it is written against an explicitly
/// given external session.
/// </summary>
public class HistoryItemWatchdogFrozen : HistoryItemBase
{
    private const int Id = 1089;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <inheritdoc/>
    public HistoryItemWatchdogFrozen() : base(Id, ItemClass)
    {
    }
        
    /// <summary>
    /// Отобразить заголовок события,
    /// который покажется в списке событий,
    /// а так же в заголовке при открытии
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Missing data leaves the watchdog name empty in the title.
        return $"The '{data?.WdName}' watchdog has detected a code execution hang. The process will be forcibly killed.";
    }
        
    /// <summary>
    /// Записать событие в историю
    /// </summary>
    public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string watchdogName, CancellationToken ct)
    {
        var data = new Data { WdName = watchdogName };
        // gdsSession is passed through, so the entry is tied to that session and not only to the
        // context.
        return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public class Data
    {
        public required string WdName { get; set; }
    }
}
