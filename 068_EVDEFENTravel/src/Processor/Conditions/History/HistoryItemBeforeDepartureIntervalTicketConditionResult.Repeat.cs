/*
 * Records whether a before-departure interval ticket condition held, along with the event time and
 * the current time that go with that result. Record also hands context.LastGdsSessionDescriptor to
 * FastRecord and always sets IsTicket to false. ShowTitle falls back to a neutral message when no
 * data can be read. ShowDetails prints both stored times.
 */
using System.Text;
using Newtonsoft.Json;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using JsonPropertyAttribute = System.Text.Json.Serialization.JsonPropertyNameAttribute;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:7105
	public class HistoryItemBeforeDepartureIntervalTicketConditionResult: Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 7105;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Debug;

		public HistoryItemBeforeDepartureIntervalTicketConditionResult() : base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, BeforeDepartureIntervalTicketCondition condition, DateTime eventDateUtc, 
			DateTime now, bool result)
		{
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
				{
					ConditionId = condition.Id, 
					Result = result,
					EventTime = eventDateUtc,
					Now = now,
					IsTicket = false
				}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition check completed.";
			return data.Result ? "The condition for checking the time before departure is fulfilled." : "The condition for checking the time before departure is not fulfilled.";
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;
			var sb = new StringBuilder();
			// The "u" format writes a trailing Z without converting the time zone, so Now shows as
			// UTC only if the caller passed a UTC value.
			sb.AppendFormat("Event time is {0:u}", data.EventTime).AppendLine();
			// No AppendLine follows, so the text ends without a trailing newline.
			sb.AppendFormat("Current time is {0:u}", data.Now);
			return sb.ToString();
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public bool Result { get; set; }
			/// <summary>
			/// Both attributes rename EventTime to "Event": the first for Newtonsoft, and the alias
			/// for System.Text.Json's JsonPropertyNameAttribute, so either serializer uses the same
			/// key.
			/// </summary>
			[Newtonsoft.Json.JsonProperty("Event")]
			[JsonProperty("Event")]
			public DateTime EventTime { get; set; }
			public DateTime Now { get; set; }
			public bool IsTicket { get; set; }
		}
	}
}
