/*
 * Records a Warning entry (identifier 5260) when a customer account number cannot be added to the
 * PNR, storing the error text and the number taken from the action. Record returns the
 * HistoryEvent and RecordAsync returns it as a task. ShowTitle names the number, and ShowDetails
 * shows the error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAddCustomerNumberError: HistoryItemBase
    {
        private const int Id = 5260;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAddCustomerNumberError() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action, string error)
        {
            // action must not be null, because CustomerNumber is read from it while building the
            // payload.
            return Record(context, Id, ItemClass, gdsSession, 
                new Data
                {
                    Error = error,
                    CustomerNumber = action.CustomerNumber
                });
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action, string error, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, 
                new Data
                {
                    Error = error,
                    CustomerNumber = action.CustomerNumber
                }, ct);
        }

        public class Data
        {
            public string Error { get; set; }
            public string CustomerNumber { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // If the payload is missing, data?.CustomerNumber becomes an empty string in the
            // concatenation, giving "Unable to add customer account number  to the PNR." with a
            // double space.
            return "Unable to add customer account number " + data?.CustomerNumber + " to the PNR.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null details when no payload can be read.
            return data?.Error;
        }
    }
}
