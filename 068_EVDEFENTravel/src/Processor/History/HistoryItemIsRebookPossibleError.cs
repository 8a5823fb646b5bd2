/*
 * Records and renders an error history entry, id 5051, when an IsRebookPossibleCondition could not
 * be evaluated. Record stores the condition id, the caller's error text and the session's
 * LastCommandError as read at that moment. ShowTitle puts the condition title from GetTitle in
 * front when one is returned. ShowDetails joins the two error texts.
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
    public class HistoryItemIsRebookPossibleError : HistoryItemConditionBase
{
    private const int Id = 5051;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIsRebookPossibleError() : base(Id, ItemClass) { }

    public new class Data : HistoryItemConditionBase.DataBase
    {
        public string ErrorInfo { get; set; }
        public string SessionError { get; set; }
    }

    public static void Record(DataContext context, GdsSession gdsSession, IsRebookPossibleCondition condition, string errorInfo)
    {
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
        // A null prefix, whether from a missing payload or from GetTitle, leaves just the bare
        // message.
        return pre == null ? "Cannot perform evaluation." : pre + ": Cannot perform evaluation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Null error texts concatenate as empty strings; for example, a null SessionError gives
        // the ErrorInfo, a period and a trailing line break.
        return data == null ? null : data.ErrorInfo + ".\n" + data.SessionError;
    }
}
}
