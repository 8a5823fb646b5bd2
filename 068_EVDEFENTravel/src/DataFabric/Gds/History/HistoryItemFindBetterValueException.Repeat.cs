/*
 * Records an exception raised while searching for a better price and renders its chain of causes.
 * RecordAsync walks the InnerException chain and turns each level into a Data node linked through
 * InnerExceptionData. Only the outermost node carries the GDS type and the office code. ShowTitle
 * names the office, and ShowDetails walks the same linked nodes, indenting one tab deeper at each
 * level.
 */
using System;
using System.Threading.Tasks;
using BrivoLio;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    /// <summary>
    /// 0x0FAB
    /// </summary>
    public class HistoryItemFindBetterValueException : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 0x0FAB;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.ApplicationDetails;

        public class Data
        {
            public BrivoLio.GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string ExceptionType { get; set; }
            public string Source { get; set; }
            public string Message { get; set; }
            public string Stack { get; set; }
            /// <summary>
            /// Next cause in the chain, or null at the deepest one; an exception with two nested
            /// causes becomes three linked nodes.
            /// </summary>
            public Data InnerExceptionData { get; set; }
        }

        public HistoryItemFindBetterValueException() : base(Id, ItemClass)
        { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, Exception ex, System.Threading.CancellationToken ct)
        {
            // GetType().Name keeps only the short type name, without its namespace.
            var d = new Data()
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                ExceptionType = ex.GetType().Name,
                Source = ex.Source,
                Message = ex.Message,
                Stack = ex.StackTrace,
            };
            // nextData always points at the last node built, so each new cause is attached to the
            // end of the chain.
            var inner = ex.InnerException;
            var nextData = d;
            while (inner != null)
            {
                // Inner nodes leave Gds at its default and Pcc null; the display methods read
                // those two only from the outermost node.
                nextData.InnerExceptionData = new Data()
                {
                    ExceptionType = inner.GetType().Name,
                    Source = inner.Source,
                    Message = inner.Message,
                    Stack = inner.StackTrace,
                };
                nextData = nextData.InnerExceptionData;
                inner = inner.InnerException;
            }
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            // Without data only the generic title remains, with no office part.
            if (d == null)
                return "Exception while trying to get better price";
            return "Exception while trying to get better price in " + GdsSession.PccName(d.Gds) +
                " " + d.Pcc;
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);
            if (d == null)
                return null;
            // Source and Stack are stored but not shown here; the details list only type names and
            // messages.
            string msg = d.ExceptionType + ": " + d.Message;
            d = d.InnerExceptionData;
            int indent = 0;
            while (d != null)
            {
                indent++;
                // "\r\n" has two characters, so PadRight(indent + 2) adds indent tabs: one tab for
                // the first cause and two for the second.
                msg += "\r\n".PadRight(indent + 2, '\t');
                msg += d.ExceptionType + ": " + d.Message;
                d = d.InnerExceptionData;
            }
            return "Exception:\n" + msg;
        }
    }
}
