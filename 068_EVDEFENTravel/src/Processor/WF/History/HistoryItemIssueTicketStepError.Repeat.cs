/*
 * Records an unrecoverable ticketing error (identifier 3089, error class) for a
 * StepGdsIssueTickets step and shows it as a fixed title plus the stored error text. Both Record
 * overloads build a Data payload from the step Id and an error string, and both return the created
 * HistoryEvent. ShowDetails reads that payload back.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemIssueTicketStepError : HistoryItemStepBase
{
    private const int Id                         = 3089;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemIssueTicketStepError() : base(Id, ItemClass) { }

    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, string error)  =>
        Record(context, Id, ItemClass, gdsSession,
               new Data { StepId = step.Id, Error = error });
    /// <summary>
    /// The session's LastCommandError is appended after a colon only when it has visible text:
    /// message "Timeout" with last error "NO PNR" gives "Timeout: NO PNR". Otherwise only
    /// ex.Message is kept.
    /// </summary>
    public static HistoryEvent Record(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, Exception ex)  =>
        Record(context, Id, ItemClass, gdsSession,
               new Data
               {
                   StepId = step.Id,
                   Error  = string.IsNullOrWhiteSpace(gdsSession.LastCommandError) ? ex.Message : $"{ex.Message}: {gdsSession.LastCommandError}"
               });
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
        "An unrecoverable error has occurred during ticketing.";

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Error;
    }

    public class Data : DataBase
    {
        public string Error { get; set; }
        public Data() { }
    }
}
