using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Debug element of the history of the deal that records the occurrence of an exception (See <see cref="HistoryItemProcessingException"/>).
/// Created to hide technical details for normal users.
/// </summary>
public class HistoryItemProcessingExceptionDebug : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type; MaxLevel keeps it apart from the user entry.
    /// </summary>
    private const int Id = 1087;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.MaxLevel;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingExceptionDebug()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="ex">Exception</param>
    /// <param name="processingContext">Processing context at the time of the exception</param>
    public static void Record(DataContext context, Exception ex, string? processingContext = null)
    {
        // The processing context is kept only on the root node and printed once, before the
        // exception chain.
        Data data = new Data
        {
            ProcessingContext = processingContext,
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        // The chain is built in the same way as in the user-facing entry, from outer to inner.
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

        // FastRecord is used and no event is returned; the incident refers to the user entry
        // instead.
        FastRecord(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Technical details of the uncontrolled exception";
    }


    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new();

        // The context line is followed by a blank line that separates it from the exception dump.
        if (data.ProcessingContext != null)
            sb.Append("Processing context: ").AppendLine(data.ProcessingContext).AppendLine();

        // This local function writes one level of the chain: source, "Type: message", and the
        // stack when present.
        void Func(Data data1, int level)
        {
            if (data1.Source != null)
            {
                // The indent is four spaces per level, for example twelve spaces at level 3.
                if (level > 0) sb.Append(' ', 4 * level);
                sb.Append("Source: ").AppendLine(data1.Source);
            }

            if (level > 0) sb.Append(' ', 4 * level);
            sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
            // Blank or missing stacks are skipped so that no empty "Stack:" heading is written.
            if (!string.IsNullOrWhiteSpace(data1.Stack))
            {
                if (level > 0) sb.Append(' ', 4 * level);
                sb.AppendLine("Stack:");
                // Stack lines get the same indent as their level's header.
                sb.AppendLine(data1.Stack.IndentAllLines(4 * level));
            }
        }

        int level = 0;
        // The dump stops when the last InnerExceptionData is null.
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
