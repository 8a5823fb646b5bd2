using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Incidents;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Element of the history of the deal that records the occurrence of an uncontrolled exception
/// </summary>
public class HistoryItemProcessingException : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type, shared by the constructor and Record.
    /// </summary>
    private const int Id = 1033;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIWarning;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingException()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history and reports an incident.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="ex">Exception</param>
    /// <param name="processingContext">Processing context at the time of the exception</param>
    public static HistoryEvent Record(DataContext context, Exception ex, string? processingContext = null)
    {
        // Only the root node receives the processing context; inner nodes leave it null.
        Data data = new Data
        {
            ProcessingContext = processingContext,
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        // The inner exceptions are copied from outer to inner into nested Data nodes.
        Exception? innerEx = ex.InnerException;
        Data currentData = data;

        while (innerEx != null)
        {
            currentData.InnerExceptionData = new Data
            {
                ExceptionType = innerEx.GetType().Name,
                Source = innerEx.Source,
                Message = innerEx.Message,
                Stack = innerEx.StackTrace
            };
            innerEx = innerEx.InnerException;
            currentData = currentData.InnerExceptionData;
        }

        // The event must be recorded first, because its Index is passed to the incident report
        // below.
        var historyEvent = Record(context, Id, ItemClass, null, data);
        // The debug entry gets the same exception and context, so the full technical details stay
        // out of the user view.
        HistoryItemProcessingExceptionDebug.Record(context, ex, processingContext);
        // Every uncontrolled exception recorded here also raises an incident tied to this history
        // entry.
        ProcessingExceptionIncident.ReportIncident(context, ex, processingContext, historyEvent.Index);
        return historyEvent;
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // The context is appended directly after "while", so it is expected to read as a gerund
        // phrase.
        return data?.ProcessingContext != null
            ? "Uncontrolled exception while " + data.ProcessingContext
            : "Uncontrolled exception";
    }


    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new();
        // Only the outer message is shown to users; types, stacks and inner exceptions appear in
        // the debug entry.
        sb.AppendLine("Requires intervention in the system code. It is likely that the bug is already being worked on, but please report this bug to the developers.");
        sb.AppendLine().Append(data.Message);
        return sb.ToString();
    }


    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Processing context at the time of the exception
        /// </summary>
        public string? ProcessingContext { get; set; }


        /// <summary>
        /// Type of exception
        /// </summary>
        public required string ExceptionType { get; set; }


        /// <summary>
        /// Source of the exception
        /// </summary>
        public string? Source { get; set; }


        /// <summary>
        /// Exception message
        /// </summary>
        public required string Message { get; set; }


        /// <summary>
        /// Stack of the exception
        /// </summary>
        public string? Stack { get; set; }

        /// <summary>
        /// Data about the inner exception
        /// </summary>
        public Data? InnerExceptionData { get; set; }
    }
}
