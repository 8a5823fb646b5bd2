/*
 * Records a warning history event when the PNR to work on is not loaded into the GDS session. The
 * event keeps only the PNR locator, which the title shows.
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
    public class HistoryItemRemoveAccountingRemarkActionNoBook : HistoryItemBase
    {
        private const int Id = 5209;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRemoveAccountingRemarkActionNoBook() : base(Id, ItemClass)
        {
        }
        public static void Record(DataContext context, GdsSession gdsSession, string pnr)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				Pnr = pnr
			});
		}

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pnr, CancellationToken ct = default)
        {
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Pnr = pnr
			}, ct);
		}

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var d = GetData<Data>(historyEvent);

            // A null payload or Pnr concatenates as an empty string, giving "PNR  not loaded into
            // the GDS session." with a double space.
            return "PNR " + d?.Pnr + " not loaded into the GDS session.";
        }

		public class Data
        {
            public string Pnr { get; set; }
        }
    }
}
