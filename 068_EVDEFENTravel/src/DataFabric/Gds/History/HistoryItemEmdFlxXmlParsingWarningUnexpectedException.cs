/*
 * Records and renders a warning that an unexpected exception was thrown while parsing EMD XML,
 * together with the GDS type, PCC and EMD number. Record copies the exception's type name, source,
 * message and stack into Data. It then walks the InnerException chain and hangs one DataBase node
 * per inner exception off the previous node, so the whole chain is stored as a linked list.
 * ShowDetails walks that list and prints each node indented by its depth.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemEmdFlxXmlParsingWarningUnexpectedException : HistoryItemBase
{
    private const int Id = 9008;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

    public HistoryItemEmdFlxXmlParsingWarningUnexpectedException() : base(Id, ItemClass) { }

    /// <summary>
    /// ex must not be null, because its type and properties are read directly.
    /// </summary>
    public static void Record(DataContext context, GdsSession gdsSession, string pcc, string emdNumber, Exception ex)
    {
        Data data = new()
        {
            Gds = gdsSession.GDSType,
            Pcc = pcc,
            EmdNumber = emdNumber,
            ExceptionType = ex.GetType().Name,
            Source = ex.Source,
            Message = ex.Message,
            Stack = ex.StackTrace
        };
        // outer always points at the last node added. For example, an exception with two nested
        // inner exceptions ends as data → node 1 → node 2, with node 2's InnerExceptionData left
        // null.
        var iex = ex.InnerException;
        DataBase outer = data;
        while (iex != null)
        {
            outer.InnerExceptionData = new DataBase
            {
                ExceptionType = iex.GetType().Name,
                Source = iex.Source,
                Message = iex.Message,
                Stack = iex.StackTrace
            };
            outer = outer.InnerExceptionData;
            iex = iex.InnerException;
        }

        FastRecord(context, Id, ItemClass, gdsSession, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Without a payload the title leaves out the EMD number, GDS and PCC but keeps the same
        // wording.
        if (data == null) return "No intervention required. It is a case while experimental processing EMD XML, developers will work on it.";
        return $"No intervention required. It is a case while experimental processing EMD {data.EmdNumber} XML " +
               $"in {GdsSession.PccName(data.Gds)} {data.Pcc}, developers will work on it.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null) return null;
        var sb = new StringBuilder();
        DataBase b = data;
        // Depth starts at 0 for the outer exception and grows by one per inner exception. Level 2
        // lines are therefore prefixed with 8 spaces, and the stack text is indented by the same
        // amount.
        var lvl = 0;
        while (b != null)
        {
            Hey(b, lvl++);
            b = b.InnerExceptionData;
        }

        return sb.ToString();

        void Hey(DataBase data1, int level)
        {
            // Source is written only when it is not null, and the stack only when it is not blank.
            // The type-and-message line is always written.
            if (data1.Source != null)
            {
                if (level > 0) sb.Append(' ', 4 * level);
                sb.Append("Source: ").AppendLine(data1.Source);
            }

            if (level > 0) sb.Append(' ', 4 * level);
            sb.Append(data1.ExceptionType).Append(": ").AppendLine(data1.Message);
            if (!string.IsNullOrWhiteSpace(data1.Stack))
            {
                if (level > 0) sb.Append(' ', 4 * level);
                sb.AppendLine("Stack:");
                sb.AppendLine(data1.Stack.IndentAllLines(4 * level));
            }
        }
    }

    public class Data : DataBase
    {
        public GdsEnum Gds { get; set; }
        public string Pcc { get; set; } = string.Empty;
        public string EmdNumber { get; set; } = string.Empty;
    }

    public class DataBase
    {
        public string ExceptionType { get; set; } = string.Empty;
        public string Source { get; set; }
        public string Message { get; set; } = string.Empty;
        public string Stack { get; set; } = string.Empty;
        public DataBase InnerExceptionData { get; set; }
    }
}
