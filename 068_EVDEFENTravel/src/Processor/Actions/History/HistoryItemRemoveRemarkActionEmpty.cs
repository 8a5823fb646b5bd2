/*
 * Records an info-class history event stating that the reservation had no remarks to remove. The
 * empty Data payload carries no values, so Record and RecordAsync supply only the session and the
 * constant Id and class. ShowTitle returns constant text without reading the event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemRemoveRemarkActionEmpty : HistoryItemBase
	{
		public class Data
		{ }

		const int Id = 5171;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemRemoveRemarkActionEmpty() : base( Id, WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.None ) { }

		public static void Record( DataContext context, GdsSession gdsSession )
		{
			FastRecord( context, Id, ItemClass, gdsSession, new Data() );
		}

		public static Task RecordAsync( DataContext context, GdsSession gdsSession, CancellationToken ct = default)
		{
			return FastRecordAsync( context, Id, ItemClass, gdsSession, new Data() , ct);
		}

		public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
		{
			return "There are no remarks to be removed from the reservation.";
		}
	}
}
