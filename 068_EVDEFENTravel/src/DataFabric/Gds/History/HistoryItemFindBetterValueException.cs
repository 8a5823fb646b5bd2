/*
 * Records an exception raised while searching for a better price and renders its chain of causes.
 * Record and RecordAsync copy the exception and each InnerException into Data nodes linked through
 * InnerExceptionData. The GDS type and office code are set on the outermost node only. The result
 * is sent to FastRecord or FastRecordAsync. ShowTitle names the office, and ShowDetails prints
 * each level's type and message with growing indentation.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueException : HistoryItemBase
    {
        private const int Id = 4011;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueException() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous recorder; RecordAsync below builds the same linked payload and adds a
        /// cancellation token.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, Exception ex)
        {
            // The outer node takes the session's GDS type and the office code; GetType().Name
            // drops the namespace from the type name.
            var data = new Data { Gds = gdsSession.GDSType, Pcc = pcc, ExceptionType = ex.GetType().Name, Source = ex.Source, Message = ex.Message, Stack = ex.StackTrace };
            var exception = ex.InnerException;
            // innerEx tracks the tail of the chain, so each deeper cause is appended after the
            // previous one.
            var innerEx = data;
            while (exception != null)
            {
                // Cause nodes leave Gds and Pcc unset because the title reads them only from the
                // top node.
                innerEx.InnerExceptionData = new Data { ExceptionType = exception.GetType().Name, Source = exception.Source, Message = exception.Message, Stack = exception.StackTrace };
                innerEx = innerEx.InnerExceptionData;
                exception = exception.InnerException;
            }
            FastRecord(context, Id, ItemClass, gdsSession, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no readable data the title omits the office.
            if (data == null) return "Exception while trying to get better price";
            return "Exception while trying to get better price in " + GdsSession.PccName(data.Gds) + " " + data.Pcc;
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Only ExceptionType and Message are printed; Source and Stack stay in the stored
            // data.
            var details = data.ExceptionType + ": " + data.Message;
            data = data.InnerExceptionData;
            var indentLevel = 0;
            while (data != null)
            {
                indentLevel++;
                // PadRight pads the two-character "\r\n" to 2 + indentLevel, which adds one tab at
                // level 1, two at level 2 and so on.
                details += "\r\n".PadRight(2 + indentLevel, '\t');
                details += data.ExceptionType + ": " + data.Message;
                data = data.InnerExceptionData;
            }
            return "Exception:\n" + details;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string ExceptionType { get; set; }
            public string Source { get; set; }
            public string Message { get; set; }
            public string Stack { get; set; }
            /// <summary>
            /// Link to the next nested cause; null ends the chain that both recorders build and
            /// ShowDetails walks.
            /// </summary>
            public Data InnerExceptionData { get; set; }
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous form of Record with the same chain-building loop, followed by
        /// FastRecordAsync with the token.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, Exception ex, System.Threading.CancellationToken ct)
        {
            var d = new Data()
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                ExceptionType = ex.GetType().Name,
                Source = ex.Source,
                Message = ex.Message,
                Stack = ex.StackTrace,
            };
            var inner = ex.InnerException;
            var nextData = d;
            while (inner != null)
            {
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
    }
}
