/*
 * Records an Error history event, id 3113, when a card cannot be issued because the order value is
 * unusable, saving the step id and the value as given. ShowTitle is fixed text, and ShowDetails
 * says which case applied.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardNoValue : HistoryItemStepBase
{
    private const int Id = 3113;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
    
    public class Data: DataBase {
        public MoneyValue Value { get; set; }
    }

    public HistoryItemStepIssueVCardNoValue() : base(Id, ItemClass) {
    }

    /// <summary>
    /// Takes the base Step type rather than StepIssueVCard, so any step can record this event.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, MoneyValue value, CancellationToken ct) {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
            StepId = step.Id, 
            Value = value
        }, ct);
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        return "It is not possible to issue the card, as the current order value is not defined.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        
        // The checks run in order: a missing payload, value or amount first, then infinity, then
        // zero. A value that passes all three returns null, so there is no details text.
        if (data?.Value?.Amount == null) {
            return "The current value of the reservation has not been determined.";
        }
        
        if (data.Value.IsInfinity) {
            return "The current value of the reservation cannot be determined.";
        }
        
        if (data.Value.IsZero) {
            return "The current value of the reservation is equal to zero.";
        }

        return null;
    }
}
