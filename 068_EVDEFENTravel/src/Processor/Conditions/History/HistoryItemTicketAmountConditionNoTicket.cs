/*
 * Records a warning history event when full ticket information is missing for a ticket number, and
 * builds its title from that number. RecordAsync stores only the ticket number and the condition
 * id, tagged with the last GDS session descriptor.
 */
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
	public class HistoryItemTicketAmountConditionNoTicket : HistoryItemConditionBase
	{
		private const int Id = 5384; // ~HI: NoTicket
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketAmountConditionNoTicket() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, CancellationToken ct)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
			};

			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// When the event holds no readable Data, data is null and the interpolation shows an
			// empty ticket number.
			return $"No full ticket info for {data?.TicketNo}.";
		}
	}
}
