/*
 * Records and shows an Info history entry for when a ticket condition gets no destination place
 * code. RecordAsync stores only the condition id and ticket number, and ShowTitle turns the ticket
 * number back into a message.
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
	public class HistoryItemDestinationTicketConditionNoPlaceCode: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Shared by the constructor and RecordAsync, so the recorded entry and its display match.
		/// </summary>
		private const int Id=5280;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemDestinationTicketConditionNoPlaceCode(): base(Id, ItemClass)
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

		public static Task RecordAsync(DataContext context, DestinationTicketCondition condition, string ticketNo, CancellationToken ct)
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
			// When GetData yields null, the ticket number is shown empty instead of throwing.
			return $"Cannot obtain destination place code for ticket {data?.TicketNo}.";
			}

		#endregion
		}
	}
