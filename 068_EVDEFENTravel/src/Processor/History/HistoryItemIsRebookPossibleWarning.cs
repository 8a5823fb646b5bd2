/*
 * Records and renders a warning history entry, id 5052, for an IsRebookPossibleCondition that
 * could not be evaluated. Its payload and texts match HistoryItemIsRebookPossibleError; only the
 * id and the item class differ. Record saves the condition id, the caller's error text and the
 * session's LastCommandError as read at that moment.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemIsRebookPossibleWarning : HistoryItemConditionBase
{
    private const int Id = 5052;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemIsRebookPossibleWarning() : base(Id, ItemClass) { }

    public new class Data : HistoryItemConditionBase.DataBase
    {
        public string ErrorInfo { get; set; }
        public string SessionError { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, IsRebookPossibleCondition condition, string errorInfo)
    {
        // gdsSession and condition are both dereferenced here, so neither may be null.
        FastRecord(context, Id, ItemClass, gdsSession, new Data()
        {
            ConditionId = condition.Id,
            ErrorInfo = errorInfo,
            SessionError = gdsSession.LastCommandError,
        });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var pre = data?.GetTitle(historyEvent.GetScheme(context), 80);
        // With no payload or no title, only the bare message is returned.
        return pre == null ? "Cannot perform evaluation." : pre + ": Cannot perform evaluation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // ErrorInfo, a period and a line break come before the session error; a null part adds no
        // text.
        return data == null ? null : data.ErrorInfo + ".\n" + data.SessionError;
    }
}
}
