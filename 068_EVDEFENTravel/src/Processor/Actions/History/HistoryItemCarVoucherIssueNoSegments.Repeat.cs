/*
 * Records a warning history event, with no payload, when a reservation has no car segments; the
 * title is the only thing this item shows.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF.History;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemCarVoucherIssueNoSegments: HistoryItemBase
	{
		public HistoryItemCarVoucherIssueNoSegments():
			base(Id, ItemClass)
		{

		}

		private const int Id = 5520;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public static void Record(DataContext context, GdsSession session)
		{
			// Null is passed as the payload, so nothing beyond the id, class and session is stored
			// and no details are shown.
			FastRecord(context, Id, ItemClass, session, null);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "No car segments in the reservation.";
		}
    }
}
