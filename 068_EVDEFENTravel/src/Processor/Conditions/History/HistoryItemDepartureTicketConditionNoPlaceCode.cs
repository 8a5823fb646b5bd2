/*
 * Records and shows an Info history entry for when a ticket condition gets no departure place
 * code. Only the condition id and ticket number go through FastRecordAsync, and ShowTitle reads
 * the ticket number back.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
	{
	public class HistoryItemDepartureTicketConditionNoPlaceCode: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the constructor and RecordAsync, so recording and display refer to the same
		/// entry.
		/// </summary>
		private const int Id=5277;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemDepartureTicketConditionNoPlaceCode(): base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string TicketNo { get; set; }
			}

		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, DepartureTicketCondition condition, string ticketNo, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					TicketNo=ticketNo, 
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// A null payload yields a message with an empty ticket number rather than a null
			// reference failure.
			return $"Cannot obtain departure place code for ticket {data?.TicketNo}.";
			}
		#endregion
		}
	}
