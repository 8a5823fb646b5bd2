using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Element of the history of the deal that records the issuance of an exception IProcessingControlFlowBreaker
/// </summary>
public class HistoryItemProcessingBreakException : HistoryItemBase
{
    private const int Id = 1035;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIWarning;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingBreakException()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="ex">IProcessingControlFlowBreaker exception</param>
    // ReSharper disable once SuggestBaseTypeForParameter
    public static HistoryEvent Record(DataContext context, BreakProcessingException ex)
    {
        // The outermost exception is stored at the root; only the type name is kept, not the full
        // name.
        Data data = new Data
        {
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        // The inner exception chain is walked so that each level becomes a nested Data, keeping
        // the order from outer to inner.
        Exception? innerEx = ex.InnerException;
        Data? currentData = data;

        while (innerEx != null)
        {
            // Each new node is attached to the deepest node so far, which builds a singly linked
            // chain as deep as the exception chain.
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

        // The user-facing entry is written first so that its event can be returned; the technical
        // details go to a separate debug entry.
        var historyEvent = Record(context, Id, ItemClass, null, data);

        // The debug entry repeats the same exception chain under a class meant to be hidden from
        // normal users.
        HistoryItemProcessingBreakExceptionDebug.Record(context, ex);

        return historyEvent;
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // The title is the exception message and falls back to fixed text only when the data
        // cannot be read.
        return data?.Message ?? "Break processing.";
    }


    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return "Processing break requested.";
    }


    /// <summary>
    /// Data to save
    /// </summary>
    public class Data
    {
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
