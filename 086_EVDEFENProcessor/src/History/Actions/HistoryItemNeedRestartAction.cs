/*
 * Logs, as Info with Id 5612, that an action needs to be restarted, storing the action name and
 * the reason message. ShowTitle quotes the action name, and ShowDetails returns the message after
 * "Due ".
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemNeedRestartAction : HistoryItemBase
{
    private const int Id = 5612;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemNeedRestartAction()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// The actioName parameter is stored in ActionName.
    /// </summary>
    public static Task RecordAsync(DataContext context, string message, string actioName, CancellationToken ct)
    {
        Data data = new()
        {
            Message = message,
            ActionName = actioName
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Example: ActionName "Notify" gives: Need to restart action "Notify". Without data the
        // quotes are empty.
        return "Need to restart action \"" + data?.ActionName + "\"";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // Message is appended as is after "Due ", so "timeout" gives "Due timeout".
        return "Due " + data.Message;
    }

    public class Data
    {
        public required string Message { get; set; }
        public required string ActionName { get; set; }
    }
}
