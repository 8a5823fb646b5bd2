/*
 * Captures a fatal function-call exception and its whole inner-exception chain as a debug history
 * event, then renders that chain back as indented text. RecordAsync follows the InnerException
 * links and mirrors each one into a nested Data node, so the stored payload is a singly linked
 * list headed by the outer exception. ShowDetails reads that payload, walks the same links and
 * hands each node to RenderData with its depth.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingFatalExceptionDebug : HistoryItemBase
{
    public HistoryItemProcessingFatalExceptionDebug()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    private const int Id = HistoryItemsDefinedRange.FirstCommon + 53;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public static Task RecordAsync(DataContext context, FatalFunctionCallException ex, CancellationToken ct)
    {
        var data = new Data
        {
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace,
        };
        
        // data1 is the tail of the list being built. Each pass attaches a node for the current
        // inner exception and moves the tail onto it, so an outer exception with two nested causes
        // yields three linked nodes.
        var innerException = ex.InnerException;
        var data1 = data;
        while (innerException is not null)
        {
            data1.InnerExceptionData = new Data
            {
                ExceptionType =  innerException.GetType().Name,
                Source = innerException.Source,
                Message = innerException.Message,
                Stack = innerException.StackTrace,
            };
            data1 = data1.InnerExceptionData;
            innerException = innerException.InnerException;
        }

        return FastRecordAsync(context, Id, ItemClass,null, data, ct);
    }
    
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Technical details of the fatal exception.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if(data == null)
            return null;
        
        var content = new StringBuilder();
        
        // Depth drives indentation: RenderData prefixes each line with 4 spaces per level, so the
        // outer exception is flush left and a second-level inner exception is indented by 8.
        var level = 0;
        while (data is not null)
        {
            RenderData(data, level, content);
            
            level++;
            data = data.InnerExceptionData;
        }

        return content.ToString();
    }

    private static void RenderData(Data data1, int level, StringBuilder content)
    {
        if (data1.Source != null)
        {
            if (level > 0)
                content.Append(' ', 4 * level);
            
            content.Append("Source: ").AppendLine(data1.Source);
        }

        if (level > 0)
            content.Append(' ', 4 * level);
            
        content.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
        
        // The stack block is skipped when the trace is null, empty or whitespace, and the Source
        // line is skipped when Source is null. The type and message line is always written.
        if (!string.IsNullOrWhiteSpace(data1.Stack))
        {
            if (level > 0)
                content.Append(' ', 4 * level);

            content.AppendLine("Stack:");
            content.AppendLine(data1.Stack.IndentAllLines(4 * level));
        }
    }

    public class Data
    {
        public required string ExceptionType { get; set; }
        public string? Source { get; set; }
        public required string Message { get; set; }
        public string? Stack { get; set; }
        public Data? InnerExceptionData { get; set; }
    }
}
