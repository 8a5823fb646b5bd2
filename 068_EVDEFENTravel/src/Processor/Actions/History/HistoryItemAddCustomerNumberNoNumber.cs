/*
 * Records a Warning entry (identifier 5261) when no customer account number is specified; the
 * payload is an empty Data object and only a fixed title is shown. Record and RecordAsync accept
 * the action parameter but do not read it. No ShowDetails override is present here, so details
 * come from the base class.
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
	public class HistoryItemAddCustomerNumberNoNumber: HistoryItemBase
    {
        private const int Id = 5261;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemAddCustomerNumberNoNumber() : base(Id, ItemClass) { }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data());
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsAddCustomerNumberAction action, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data(), ct);
        }

        /// <summary>
        /// Empty payload: the event identifier alone carries the meaning.
        /// </summary>
        public class Data
        {
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Customer account number is not specified.";
        }
    }
}
