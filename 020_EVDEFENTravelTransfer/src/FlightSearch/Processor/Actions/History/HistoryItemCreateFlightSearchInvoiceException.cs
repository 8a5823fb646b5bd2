/*
 * Writes history item 16008, of Error class, against a GDS session when an exception breaks
 * invoice creation. It keeps the exception message and stack trace. ShowTitle is fixed, and
 * ShowDetails joins the message and trace.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16008: Create FlightSearch History Invoice: Exception</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceException : HistoryItemBase
    {
        private const int Id = 16008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemCreateFlightSearchInvoiceException()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, System.Exception exception,
            CancellationToken ct)
        {
            // The exception must not be null, since its Message and StackTrace are read directly;
            // StackTrace is null for an exception that was never thrown.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Error = exception.Message, Stack = exception.StackTrace}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Exception on invoice creation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Details appear only when Error is present, for example "Timeout" followed by the
            // trace on the next line; a null Stack leaves that second line empty.
            return data is not null && data.Error is not null ? $"{data.Error}\n{data.Stack}" : null;
        }

        public class Data
        {
            public string Error { get; set; } = string.Empty;
            public string Stack { get; set; }
        }
    }
}
