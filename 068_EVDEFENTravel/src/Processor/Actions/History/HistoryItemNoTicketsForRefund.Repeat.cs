/*
 * Records that no tickets are available for refund. The entry has a fixed title and carries an
 * empty Data object.
 */
using BrivoLio;
using WebLogBase;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemNoTicketsForRefund : HistoryItemBase
	{
		public class Data
		{
		}


		private const int Id         = 5369;

		private const WorkHistoryItemClassEnum ItemClass  = WorkHistoryItemClassEnum.Info;

		public HistoryItemNoTicketsForRefund()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		/// <summary>
		/// gdsSession is passed straight to Record; the payload holds nothing.
		/// </summary>
		public static HistoryEvent Record(DataContext context, GdsSession gdsSession)
		{
			return Record(context, Id, ItemClass, gdsSession, new Data());
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No tickets available for refund.";
		}
	}
}
