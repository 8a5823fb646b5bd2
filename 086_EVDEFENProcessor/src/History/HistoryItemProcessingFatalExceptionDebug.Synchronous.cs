using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

/// <summary>
/// Debug element of the history of the deal that records the issuance of an exception (See <see cref="HistoryItemProcessingFatalException"/>).
/// Created to hide technical details for normal users.
/// </summary>
public class HistoryItemProcessingFatalExceptionDebug : HistoryItemBase
{
    /// <summary>
    /// Numeric identifier of this item type; MaxLevel keeps it apart from the user entry.
    /// </summary>
    private const int Id = 1085;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.MaxLevel;

    /// <summary>
    /// Constructor
    /// </summary>
    public HistoryItemProcessingFatalExceptionDebug()
        : base(Id, ItemClass, SpecialIndicatorEnum.None) { }


    /// <summary>
    /// Records an action in the history.
    /// </summary>
    /// <param name="context">DataContext </param>
    /// <param name="ex">Fatal exception</param>
    // ReSharper disable once SuggestBaseTypeForParameter
    public static void Record(DataContext context, FatalFunctionCallException ex)
    {
        // Unlike the uncontrolled exception entry, there is no processing context, so the dump
        // starts directly with the exception.
        Data data = new Data
        {
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };

        // The chain is built in the same way as in the user-facing fatal entry.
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

        // FastRecord is used and no event is returned to the caller.
        FastRecord(context, Id, ItemClass, null, data);
    }


    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Technical details of the fatal exception.";
    }


    /// <inheritdoc />
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder sb = new();

        // This local function writes one level: optional source, "Type: message", and optional
        // stack.
        void Func(Data data1, int level)
        {
            if (data1.Source != null)
            {
                // For example, level 1 gets four leading spaces and level 2 gets eight.
                if (level > 0) sb.Append(' ', 4 * level);
                sb.Append("Source: ").AppendLine(data1.Source);
            }

            if (level > 0) sb.Append(' ', 4 * level);
            sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
            // Blank stacks are skipped, since an exception that was never thrown has no stack
            // trace.
            if (!string.IsNullOrWhiteSpace(data1.Stack))
            {
                if (level > 0) sb.Append(' ', 4 * level);
                sb.AppendLine("Stack:");
                sb.AppendLine(data1.Stack.IndentAllLines(4 * level));
            }
        }

        int level = 0;
        // Levels are printed from the outer exception to the innermost one.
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
