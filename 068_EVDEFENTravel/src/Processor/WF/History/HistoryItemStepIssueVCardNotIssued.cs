/*
 * Records the history event written when a virtual card could not be issued. It keeps the step id,
 * the provider name and the action's error text, and shows them as a fixed title plus provider and
 * error details.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardNotIssued : HistoryItemStepBase
{
    private const int Id = 3115;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    
    public class Data: HistoryItemStepBase.DataBase {
        public string Provider { get; set; }
        public string Error { get; set; }
    }

    public HistoryItemStepIssueVCardNotIssued() : base(Id, ItemClass) {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepIssueVCard step, IssueVCardActionAnswer issueCardResult, CancellationToken ct) {
        // The stored class is one level milder than the action's state. An Error answer is saved
        // as Warning and a Warning answer as Info, while any other state keeps the default Error.
        var historyItemClass = ItemClass;
        
        if (issueCardResult.State == ActionStateEnum.Error)
            historyItemClass = WorkHistoryItemClassEnum.Warning;
        else if (issueCardResult.State == ActionStateEnum.Warning)
            historyItemClass = WorkHistoryItemClassEnum.Info;
        
        return FastRecordAsync(context, Id, historyItemClass, gdsSession, new Data {
            StepId = step.Id, 
            Provider = step.VCardProviderName,
            Error = issueCardResult.ErrorInfo
        }, ct);
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        return "Cannot issue virtual card.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // The provider line and the error text are split by a newline. With no payload both parts
        // are empty, giving "Provider: ." and a blank second line.
        return "Provider: " + data?.Provider + ".\n"+data?.Error;
    }
}
