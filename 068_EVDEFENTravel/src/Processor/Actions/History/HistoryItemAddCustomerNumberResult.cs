/*
 * Records an Info entry (identifier 5259) after a customer account number is added to the PNR,
 * storing the number and how the action ended. Record and RecordAsync copy both values from the
 * GdsAddCustomerNumberAction into Data. ShowTitle names the number, and ShowDetails maps the end
 * mode to a sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAddCustomerNumberResult: HistoryItemBase
    {
        private const int Id = 5259;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemAddCustomerNumberResult() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action)
        {
            FastRecord(context, Id, ItemClass, gdsSession, 
                new Data
                {
                    End = action.ActionEnd,
                    CustomerNumber = action.CustomerNumber,
                });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, 
                new Data
                {
                    End = action.ActionEnd,
                    CustomerNumber = action.CustomerNumber,
                }, ct);
        }

        public class Data
        {
            /// <summary>
            /// Drives the detail text: None gives no details, while ER and E each give a fixed
            /// sentence.
            /// </summary>
            public GdsActionEndEnum End { get; set; }
            public string CustomerNumber { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // e.g. number 12345 gives "Customer account number 12345 is added to the PNR."
            return "Customer account number " + data.CustomerNumber + " is added to the PNR.";

        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if( data == null ) return null;

            // e.g. End = ER gives "Changes are committed and PNR is reread.", while End = E
            // reports that the PNR is closed.
            switch (data.End)
            {
                case GdsActionEndEnum.None:
                    return null;
                case GdsActionEndEnum.ER:
                    return "Changes are committed and PNR is reread.";
                case GdsActionEndEnum.E:
                    return "Changes are committed and PNR is closed.";
                default:
                    // Any enum value other than None, ER and E throws here, so a new
                    // GdsActionEndEnum member needs its own case or rendering such events fails.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
