/*
 * Records an info-class history entry, with no session, for when the reservation behind a ticket
 * can't be identified, optionally carrying an error text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;


namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemStartBookSchemeNoBook : HistoryItemBase
	{
		private const int Id = 5334;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


		public HistoryItemStartBookSchemeNoBook()
			: base(Id, ItemClass, SpecialIndicatorEnum.None)
		{
		}


		public class Data
		{
			public string Error { get; set; }
		}


        public static void Record(DataContext context, string error = null)
		{
			FastRecord(context, Id, ItemClass, null, new Data { Error = error });
		}


		public override string ShowTitle (DataContext context, HistoryEvent historyEvent)
		{
			return "Unable to identify the reservation associated with the ticket.";
		}


        /// <summary>
        /// The title is fixed, and only the details read the stored data. They return the error
        /// text, or null when none was given or no data is found.
        /// </summary>
        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			return data?.Error;
		}
	}
}
