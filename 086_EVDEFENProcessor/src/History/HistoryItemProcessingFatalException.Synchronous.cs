using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Element of the history of the deal that records the occurrence of an exception that led to the termination of the process execution. <see cref="FatalFunctionCallException"/>
/// </summary>
public class HistoryItemProcessingFatalException : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type, shared by the constructor and Record.
    /// </summary>
    private const int Id = 1034;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.SIWarning;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingFatalException()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context"> DataContext </param>
    /// <param name="ex">Fatal exception</param>
    // ReSharper disable once SuggestBaseTypeForParameter
    public static HistoryEvent Record(DataContext context, FatalFunctionCallException ex)
    {
        // The outer exception is stored at the root; the inner exceptions are linked below it in
        // order.
        Data data = new Data
        {
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        Exception? innerEx = ex.InnerException;
        Data currentData = data;

        // Each inner exception becomes the child of the node added before it.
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

        // The user entry is recorded first, so its event can be returned after the debug entry is
        // written.
        var historyEvent = Record(context, Id, ItemClass, null, data);
        // The technical details go to a separate MaxLevel entry.
        HistoryItemProcessingFatalExceptionDebug.Record(context, ex);
        return historyEvent;
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // The title shows the exception message and falls back to fixed text when the data is
        // missing.
        return data?.Message ?? "Fatal exception.";
    }


    /// <inheritdoc />
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        // The details are fixed text; the exception data is shown only by the debug entry.
        return "Processing stop requested.";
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
