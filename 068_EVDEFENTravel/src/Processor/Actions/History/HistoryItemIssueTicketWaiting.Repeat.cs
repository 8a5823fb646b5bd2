/*
 * Records, at trace level, the pause in seconds that is applied between ticketing and reading the
 * reservation, and points the reader to the setting that controls it.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketWaiting : HistoryItemBase
	{
		public class Data
		{
			/// <summary>
			/// Length of the pause in seconds, as shown in the title.
			/// </summary>
			public int Delay { get; set; }
		}

		private const int Id = 5075;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemIssueTicketWaiting()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}

		public static void Record(DataContext context, GdsSession session, int delay)
		{
			FastRecord(context, Id, ItemClass, session, new Data { Delay = delay });
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data the title drops the number; with Delay 30 it reads "A pause of 30
			// seconds will be used…".
			if (data == null)
				return "A pause will be used between ticketing and reading the reservation.";

			return $"A pause of {data.Delay} seconds will be used between ticketing and reading the reservation.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			return "The pause duration is set in the section \"System settings/GDS common/Settings for delay of processing\".";
		}
	}
}
