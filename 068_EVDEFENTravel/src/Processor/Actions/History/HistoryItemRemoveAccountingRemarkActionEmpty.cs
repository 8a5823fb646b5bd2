/*
 * Records that the remark removal action found no remarks to remove. The payload is empty and
 * ShowTitle returns fixed text. ShowDetails is not overridden here.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemRemoveAccountingRemarkActionEmpty : HistoryItemBase
    {
        private const int Id = 5207;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

        public HistoryItemRemoveAccountingRemarkActionEmpty() : base(Id, ItemClass)
        {
        }
        public static void Record(DataContext context, GdsSession gdsSession)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
			});
		}

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
        {
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
			}, ct);
		}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "There are no remarks to be removed from the reservation.";
		}

		/// <summary>
		/// Empty payload; the Record methods have no values to store in it.
		/// </summary>
		public class Data
        {
        }
    }
}
