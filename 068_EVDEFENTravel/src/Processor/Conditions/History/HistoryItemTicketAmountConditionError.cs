/*
 * Records and displays an error-class history event for a ticket whose total amount could not be
 * compared. RecordAsync copies the ticket's display number and total, the error text and the
 * condition id into a Data object. It passes that object, with the last GDS session descriptor, to
 * FastRecordAsync. ShowTitle and ShowDetails later read the same Data back from the event with
 * GetData.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketAmountConditionError : HistoryItemConditionBase
	{
		private const int Id = 5387; // ~HI: Ticket error
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemTicketAmountConditionError() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, GdsTicket tkt, string error, CancellationToken ct)
		{
			var data = new Data
			{
				TicketNo = tkt.DisplayTicketNo,
				Total = tkt.Total,
				Error = error,
				ConditionId = condition.Id,
			};

			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public MoneyValue Total { get; set; }
			public string Error { get; set; }
		}
		
		/// <summary>
		/// GetData may return null, so data?.TicketNo is used; the title then prints with an empty
		/// ticket number.
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			return $"Total amount of ticket {data?.TicketNo} cannot be compared.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			// A missing total gets its own wording instead of calling ToMoneyString on a null
			// value.
			if (data.Total == null)
				sb.Append("Total amount of ticket ").Append(data.TicketNo).AppendLine(" is not available.");
			else
				sb.Append("Total amount of ticket ").Append(data.TicketNo).Append(" is ").Append(data.Total.ToMoneyString()).AppendLine(".");
			
			// The error line is added only when error text was recorded.
			if (data.Error != null)
				sb.Append("Error: ").AppendLine(data.Error);

			return sb.ToString();
		}
	}
}
