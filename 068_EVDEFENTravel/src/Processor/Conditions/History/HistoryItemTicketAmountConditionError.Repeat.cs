/*
 * Records and renders a history event for a ticket whose total amount could not be compared.
 * Record packs the ticket's display number and total, the error text and the condition's Id into
 * Data. It hands that Data to FastRecord with this class's Id, item class and the context's last
 * GDS session descriptor. ShowTitle and ShowDetails read the Data back through GetData and turn it
 * into text.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionError: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public MoneyValue Total { get; set; }

			public string Error { get; set; }
		}

		/// <summary>
		/// The base constructor and Record both use these two constants, so the event built by each
		/// carries the same Id and item class.
		/// </summary>
		private const int Id = 5387;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketAmountConditionError()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, GdsTicket tkt, string error)
		{
			var data = new Data
			{
				TicketNo = tkt.DisplayTicketNo,
				Total = tkt.Total,
				Error = error,
				ConditionId = condition.Id,
			};
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// When there is no data, data?.TicketNo is null and string concatenation treats it as
			// empty, so the title still forms with a blank ticket number.
			return "Total amount of ticket " + data?.TicketNo + " cannot be compared.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			// Details hold one line about the total, either "not available" or the ToMoneyString
			// form, plus an "Error:" line only when Error is non-null.
			if (data.Total == null)
				sb.Append("Total amount of ticket ").Append(data.TicketNo).AppendLine(" is not available.");
			else
				sb.Append("Total amount of ticket ").Append(data.TicketNo).Append(" is ")
					.Append(data.Total.ToMoneyString()).AppendLine(".");
			if (data.Error != null)
				sb.Append("Error: ").AppendLine(data.Error);

			return sb.ToString();
		}
	}
}
