/*
 * Records and renders an error history entry, id 5154, when an IsYthHasBetterValueCondition could
 * not be evaluated. Record keeps the condition id, the caller's error text and the session's
 * LastCommandError as read at recording time. ShowTitle puts the condition title in front when
 * GetTitle returns one. ShowDetails places the error text, a period and a line break before the
 * session error.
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
    public class HistoryItemIsYthOptimizationPossibleError : HistoryItemConditionBase
{
    private const int Id = 5154;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIsYthOptimizationPossibleError() : base(Id, ItemClass) { }

    public new class Data : HistoryItemConditionBase.DataBase
    {
        public string ErrorInfo { get; set; }
        public string SessionError { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, IsYthHasBetterValueCondition condition, string errorInfo)
    {
        // gdsSession is read here for its last command error, so it must not be null.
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
        // A null from GetTitle, or a missing payload, leaves the message without a prefix.
        return pre == null ? "Cannot perform evaluation." : pre + ": Cannot perform evaluation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A null ErrorInfo or SessionError adds no text, but the period and line break are still
        // written.
        return data == null ? null : data.ErrorInfo + ".\n" + data.SessionError;
    }
}
}
