/*
 * Records and renders the info entry written when the issued-in-exchange condition holds for a
 * ticket. RecordAsync copies three values from the ticket: the display ticket number, the number
 * of the ticket exchanged and the additional exchange value. ShowTitle turns them into one
 * sentence. Data is serialized under short JSON property names, which stored entries depend on.
 */
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemIssuedInExchangeConditionTrue : HistoryItemConditionBase
	{
		private const int Id = 5448;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemIssuedInExchangeConditionTrue() : base(Id, ItemClass)
		{
		}

		#region Recording methods

		public static async Task RecordAsync(DataContext context, IssuedInExchangeCondition condition, GdsTicket tkt, CancellationToken ct)
		{
			await HistoryItemBase.FastRecordAsync(context, Id, ItemClass,
				null,
				new Data
				{
					ConditionId = condition.Id,
					TicketNo = tkt.DisplayTicketNo,
					ExchangedTicketNo = tkt.InExchangeOfTicketNo,
					ExchangeAddValue = tkt.ExchangeAddValue,
				}, ct);
		}

		#endregion Recording methods

		#region Displaying methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var item = GetData<Data>(historyEvent);

			if (item == null)
				return "Ticket issued in exchange.";

			// A null or zero additional value counts as no fee and drops the amount from the
			// sentence; otherwise the amount is formatted with MoneyStyles.FractionalIfPresent.
			if (item.ExchangeAddValue == null || item.ExchangeAddValue.IsZero)
				return $"Ticket {item.TicketNo} issued in exchange of {item.ExchangedTicketNo}.";

			return $"Ticket {item.TicketNo} issued in exchange of {item.ExchangedTicketNo} with an additional fee of {item.ExchangeAddValue.ToMoneyString(MoneyStyles.FractionalIfPresent)}.";
		}
		#endregion Displaying methods

		#region Data
		public class Data : HistoryItemConditionBase.DataBase
		{
			/// <summary>
			/// Json.NET writes and reads these properties under the short names given here, so
			/// changing a name leaves entries stored under the old name unread into that property.
			/// </summary>
			[JsonProperty("TNo")]
			public string TicketNo { get; set; }

			[JsonProperty("ETNo")]
			public string ExchangedTicketNo { get; set; }
			
			[JsonProperty("EAdd")]
			public MoneyValue ExchangeAddValue { get; set; }
		}
		#endregion
	}
}
