/*
 * Writes history item 16006, of Communication class, against a GDS session when passing info from
 * the GDS to the mid-office system fails. The error text of the session's last command is captured
 * at record time and later shown as the entry's details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History
{
    /// <summary>History Item #16006: Create FlightSearch History Invoice: Error: Send to Mid-Office</summary>
    /// <seealso cref="HistoryItemBase" />
    public class HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice : HistoryItemBase
    {
        private const int Id = 16006;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Communication;

        public HistoryItemCreateFlightSearchInvoiceErrorSendToMidOffice()
            : base(Id, ItemClass, 0)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct)
        {
            // The error is copied when the entry is made, so only the last command's error at that
            // moment is kept; a null session stores null.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Error = gdsSession?.LastCommandError}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Problem with sending info from GDS to mid-office system.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Error;
        }
        public class Data
        {
            public string Error { get; set; }
        }
    }
}
