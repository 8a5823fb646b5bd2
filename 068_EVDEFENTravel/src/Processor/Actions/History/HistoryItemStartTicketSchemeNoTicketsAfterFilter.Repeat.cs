/*
 * Records an info-class history entry for when no tickets remain after a ticket filter is checked.
 * It stores the filter's display name as its only data and returns the created event.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemStartTicketSchemeNoTicketsAfterFilter : HistoryItemBase
	{
		private const int Id = 5333;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemStartTicketSchemeNoTicketsAfterFilter()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public string Filter { get; set; }
		}


        public static HistoryEvent Record(DataContext context, TicketFilter filter)
		{
			// The name is captured as a string at record time, so later changes to the filter
			// don't alter the entry. A null filter stores null, and ShowDetails then returns null.
			return Record(context, Id, ItemClass, null, new Data
			{
				Filter = filter?.GetDisplayName(0)
			});
		}


		public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "There are no tickets to start processing after checking the condition.";
		}


        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return data?.Filter;
		}
	}
}
