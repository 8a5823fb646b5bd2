/*
 * Records and shows an Info history entry for when no destination place can be found by a code for
 * a ticket condition. RecordAsync stores the condition id, ticket number and failing code through
 * FastRecordAsync, and ShowTitle formats them back from Data.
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
	public class HistoryItemDestinationTicketConditionNoPlace: HistoryItemConditionBase
		{
		#region Constants

		/// <summary>
		/// Passed to both the base constructor and FastRecordAsync, so the two stay matched.
		/// </summary>
		private const int Id=5281;
		private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Info;

		#endregion

		#region Construction/disposition

		public HistoryItemDestinationTicketConditionNoPlace(): base(Id, ItemClass)
			{
			}

		#endregion

		#region I/O

		public class Data: DataBase
			{
			public string TicketNo { get; set; }
			public string Code { get; set; }
			}

		#endregion

		#region Recording

		public static Task RecordAsync(DataContext context, DestinationTicketCondition condition, string ticketNo, string code, CancellationToken ct)
			{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data 
					{
					ConditionId=condition.Id,
					TicketNo=ticketNo, 
					Code=code
					}, 
					ct);
			}

		#endregion

		#region History item display

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
			{
			var data=GetData<Data>(historyEvent);
			// The null-conditional access leaves the code and ticket blank when the stored payload
			// cannot be read.
			return $"Cannot obtain destination place by code {data?.Code} for ticket {data?.TicketNo}.";
			}

		#endregion
		}
	}
