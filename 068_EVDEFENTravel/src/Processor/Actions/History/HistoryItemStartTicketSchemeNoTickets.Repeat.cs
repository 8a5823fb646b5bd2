/*
 * Records an info-class history entry saying the reservation has no tickets, with neither a
 * session nor a data payload, and returns the created event. Only a fixed title is supplied here.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemStartTicketSchemeNoTickets : HistoryItemBase
	{
		private const int Id = 5332;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemStartTicketSchemeNoTickets()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


        public static HistoryEvent Record(DataContext context)
		{
			return Record(context, Id, ItemClass, null, null);
		}


		public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "There are no tickets in the reservation.";
		}
	}
}
