using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Debug element of the history of the deal that records the issuance of an exception (See <see cref="HistoryItemProcessingBreakException"/>).
/// Created to hide technical details for normal users.
/// </summary>
public class HistoryItemProcessingBreakExceptionDebug : HistoryItemBase
{
    /// <summary>
    /// The Debug class separates these technical details from the user-facing break entry.
    /// </summary>
    private const int Id = 1086;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingBreakExceptionDebug()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="ex">Exception</param>
    // ReSharper disable once SuggestBaseTypeForParameter
    public static void Record(DataContext context, BreakProcessingException ex)
    {
        Data data = new Data
        {
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        // This walk is the same as the one in the break exception entry, so both entries store
        // identical chains.
        Exception? innerEx = ex.InnerException;
        Data? currentData = data;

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

        // FastRecord is used and nothing is returned; callers reference the user-facing entry
        // instead.
        FastRecord(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Technical details of the exception.";
    }


    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        // The output lists the exceptions from outer to inner, indented by four spaces for each
        // nesting level.
        StringBuilder sb = new();

        // This local function writes one level: an optional source line, then "Type: message",
        // then an optional stack block.
        void Func(Data data1, int level)
        {
            if (data1.Source != null)
            {
                // At level 0 nothing is prepended, and at level 2 eight spaces are, so inner
                // exceptions read as nested.
                if (level > 0) sb.Append(' ', 4 * level);
                sb.Append("Source: ").AppendLine(data1.Source);
            }

            if (level > 0) sb.Append(' ', 4 * level);
            sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
            // Stacks that are null or only whitespace are left out, because exceptions that were
            // never thrown have no stack trace.
            if (!string.IsNullOrWhiteSpace(data1.Stack))
            {
                if (level > 0) sb.Append(' ', 4 * level);
                sb.AppendLine("Stack:");
                // IndentAllLines indents every stack line by the same width as the header above
                // it.
                sb.AppendLine(data1.Stack.IndentAllLines(4 * level));
            }
        }

        int level = 0;
        // The loop follows InnerExceptionData links until null; the depth grows with the length of
        // the chain.
        while (data != null)
        {
            Func(data, level);
            level++;
            data = data.InnerExceptionData;
        }

        return sb.ToString();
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
