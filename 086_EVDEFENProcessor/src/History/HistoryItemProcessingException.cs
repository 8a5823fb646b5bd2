/*
 * Records and renders an error-class history entry for an uncontrolled exception during
 * processing, then starts two follow-ups. RecordAsync turns the exception and its inner chain into
 * nested Data, with the processing context only on the top node, and awaits the base RecordAsync.
 * It then awaits the HistoryItemProcessingExceptionDebug entry and finally reports an incident
 * carrying the new event's index. ShowTitle names the processing context when one is stored.
 * ShowDetails shows a fixed note for developers followed by the top-level message.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Incidents;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingException : HistoryItemBase
{
    private const int Id = 1033;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public string    ProcessingContext { get; set; }
        public required  string ExceptionType    { get; set; }
        public           string Source           { get; set; }
        public required  string Message          { get; set; }
        public           string Stack            { get; set; }

        public Data InnerExceptionData { get; set; }
    }

    public HistoryItemProcessingException() : base(Id, ItemClass) {}

    public new static async Task<HistoryEvent> RecordAsync(DataContext context, Exception ex, WorkItem workItem, string processingContext = null, CancellationToken ct = default)
    {
        Data idata;

        var data = new Data
                       {
                           ProcessingContext = processingContext,
                           ExceptionType  = ex.GetType().Name,
                           Source         = ex.Source,
                           Message        = ex.Message, 
                           Stack          = ex.StackTrace,
                       };

        var iex = ex.InnerException;

        // Tail cursor for the chain; nodes made in the loop leave ProcessingContext null, so only
        // the top node has it.
        idata = data;

        while(iex is not null)
        {
            idata.InnerExceptionData = new Data
                                           {
                                               ExceptionType  = iex.GetType().Name,
                                               Source         = iex.Source,
                                               Message        = iex.Message,
                                               Stack          = iex.StackTrace
                                           };

            iex   = iex.InnerException;
            idata = idata.InnerExceptionData;
        }

        var hev = await RecordAsync(context, Id, ItemClass, data, ct);

        await HistoryItemProcessingExceptionDebug.RecordAsync(context, ex, processingContext, ct);

        // The incident needs hev.Index, which exists only once the main event is recorded, so this
        // call comes last.
        ProcessingExceptionIncident.ReportIncident(context, ex, processingContext, hev.Index);

        return hev;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A stored context "loading data" gives "Uncontrolled exception while loading data";
        // without one, the bare title is used.
        return data is { ProcessingContext: not null } ? $"Uncontrolled exception while {data.ProcessingContext}" : "Uncontrolled exception";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if(data is null)
            return null;

        var sb = new StringBuilder();

        sb.AppendLine("Requires intervention in the system code. It is likely that the bug is already being worked on, but please report this bug to the developers.");

        // Only the outer message is shown; inner messages and stacks are left to the debug entry.
        sb.AppendLine().Append(data.Message);

        return sb.ToString();
    }
}
