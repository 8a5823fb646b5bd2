/*
 * Records an error-class history event (identifier 3083) for a ticket-issuing step run in dry-run
 * mode, with a fixed title. Record stores only the step's Id in a Data payload. ShowTitle ignores
 * both that payload and the event.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepDryRun : HistoryItemStepBase
{
    private const int Id                         = 3083;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIssueTicketStepDryRun() : base(Id, ItemClass) { }

    /// <summary>
    /// Returns nothing, unlike the Record methods of the error items that return the created
    /// HistoryEvent.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, Step step)  =>
        FastRecord(context, Id, ItemClass, gdsSession,
                   new Data { StepId = step.Id });

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "Dry run! Impossible to emulate the issuance of tickets, since we did not get a record of them in the booking.";
    
    public class Data : DataBase
    {
        public Data() { }
    }
}
