/*
 * Records and renders a debug-class history entry with the full technical details of an
 * uncontrolled exception. It keeps the processing context plus the type name, source, message and
 * stack trace of the exception and every inner exception. RecordAsync builds the nested Data chain
 * and writes it with FastRecordAsync. ShowDetails prints the processing context once, then walks
 * the chain from the outermost exception inward, printing each level through the local function ud
 * with an indent of 4 spaces per level.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingExceptionDebug : HistoryItemBase
{
    private const int Id = 1087;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public class Data
    {
        public string    ProcessingContext { get; set; }
        public required  string ExceptionType    { get; set; }
        public           string Source           { get; set; }
        public required  string Message          { get; set; }
        public           string Stack            { get; set; }

        public Data InnerExceptionData { get; set; }
    }

    public HistoryItemProcessingExceptionDebug() : base(Id, ItemClass) {}

    public static Task RecordAsync(DataContext context, Exception ex, string processingContext = null, CancellationToken ct = default)
    {
        Data idata;

        // Only the top node gets ProcessingContext; nodes made in the loop leave it null.
        var data = new Data
                   {
                       ProcessingContext = processingContext,
                       ExceptionType  = ex.GetType().Name,
                       Source         = ex.Source,
                       Message        = ex.Message, 
                       Stack          = ex.StackTrace,
                   };

        var iex = ex.InnerException;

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

        return FastRecordAsync(context, Id, ItemClass, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Technical details of the uncontrolled exception";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        var sb = new StringBuilder();

        if(data is null)
            return null;

        // Printed once ahead of the chain and followed by a blank line.
        if(data.ProcessingContext != null)
            sb.Append("Processing context: ").AppendLine(data.ProcessingContext).AppendLine();

        var level = 0;
        // With one inner exception, the loop runs twice: level 0 is printed without indent, level
        // 1 with 4 spaces, and then data becomes null.
        while (data is not null)
        {
            ud(data, level);

            level ++;
            data = data.InnerExceptionData;
        }

        return sb.ToString();

        // Appends one level's block to the captured sb: an optional Source line, the "Type:
        // Message" line, and, when a stack exists, a "Stack:" header followed by the stack
        // indented by the level's width.
        void ud(Data data1, int level)
        {
            if(data1.Source is not null)
            {
                if(level > 0)
                    sb.Append(' ', 4*level);

                sb.Append("Source: ").AppendLine(data1.Source);
            }

            if(level>0)
                sb.Append(' ', 4*level);

            sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);

            // A stack that is only whitespace is skipped, while Source is printed whenever it is
            // non-null.
            if(!string.IsNullOrWhiteSpace(data1.Stack))
            {
                if(level > 0)
                    sb.Append(' ', 4*level);

                sb.AppendLine("Stack:");
                sb.AppendLine(data1.Stack.IndentAllLines(4*level, ' '));
            }
        }
    }
}
