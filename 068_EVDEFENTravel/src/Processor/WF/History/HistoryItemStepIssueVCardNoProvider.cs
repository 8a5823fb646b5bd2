/*
 * Records an Error history event, id 3111, when the card provider named on a StepIssueVCard step
 * cannot be loaded. It stores the step id and provider name, and ShowTitle reads the name back and
 * quotes it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStepIssueVCardNoProvider : HistoryItemStepBase
{
    private const int Id = 3111;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data: DataBase {
        public string Provider { get; set; }
    }

    public HistoryItemStepIssueVCardNoProvider() : base(Id, ItemClass) {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, StepIssueVCard step, CancellationToken ct) {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {
            StepId = step.Id, 
            Provider = step.VCardProviderName
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
        var data = GetData<Data>(historyEvent);
        // With no payload, the quotes enclose an empty name.
        return $"Cannot load card provider \"{data?.Provider}\"";
    }
}
