/*
 * Records that a ticketing-request condition found future ticketing requests and lists them.
 * Record stores the request array as given, and ShowDetails prints each request's time and source,
 * one per line.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketingRequestConditionHasFuture : HistoryItemConditionBase
	{
		private const int Id = 7023;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
		
		public HistoryItemTicketingRequestConditionHasFuture() : base(Id, ItemClass) { }

		public static void Record(DataContext context, HasTicketingRequestCondition condition, FutureTicketingRequest[] requests)
		{
			FastRecord(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id,
				           Requests = requests
			           });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null)
				return "Reservation has ticketing request.";

			// Singular text only for exactly one request; a null array in stored data gives the
			// plural text, while missing data gives the generic title above.
			return data.Requests?.Length == 1 ? 
				"There is a request for issuing tickets." :
				"There are ticket requests.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			
			if (data?.Requests == null)
				return null;

			var text = new StringBuilder();

			foreach (var request in data.Requests)
			{
				// The time is formatted as given and labelled UTC; no conversion happens here.
				text.AppendFormat("{0:yyyy-MM-dd HH:mm} UTC: {1}\n", request.RequestTime, request.RequestFrom);
			}

			return text.ToString();
		}

		public class Data : DataBase
		{
			public FutureTicketingRequest[] Requests { get; set; }
		}
	}
}
